// Stand-in for the video site's API server: dotnet run --project stubs/VideoSite -- <port> [server key]
using System;
using System.Threading;

namespace VideoSite
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            var port = args.Length > 0 ? int.Parse(args[0]) : int.Parse(Environment.GetEnvironmentVariable("VIDEOSITE_PORT") ?? "0");
            var key = args.Length > 1 ? args[1] : Environment.GetEnvironmentVariable("VIDEOSITE_SERVER_KEY") ?? "local-server-key";
            var site = Site.Start(port, key);
            Console.WriteLine("Video site stand-in listening on " + site.Url + " with server key " + key);
            var stop = new ManualResetEventSlim();
            Console.CancelKeyPress += (sender, e) => { e.Cancel = true; stop.Set(); };
            stop.Wait();
            site.StopAsync().GetAwaiter().GetResult();
        }
    }
}
