using System;

namespace Example
{
    /// <summary>
    /// One short example a library: dotnet run --project example -- part [arguments].
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            // With no arguments, part is "". That matches no case and ends in the usage line with
            // exit code 2.
            var part = args.Length > 0 ? args[0] : "";
            switch (part)
            {
                case "tabbar":
                    return TabBar.Run();
                case "springview":
                    return SpringView.Run();
                case "sneaker":
                    return Sneaker.Run();
                case "ads":
                    return Ads.Run();
                case "client":
                    // A missing licence argument is passed on as "", not null.
                    return ClientPart(args.Length > 1 ? args[1] : "");
                default:
                    Console.WriteLine("usage: dotnet run --project example -- tabbar | springview | sneaker | ads | client <licence>");
                    return 2;
            }
        }

        private static int ClientPart(string licence)
        {
            // Any exception from the Client constructor is reported as a refusal, together with
            // its message.
            try
            {
                new PlayTubeClient.Client(licence);
                Console.WriteLine("licence accepted");
                return 0;
            }
            catch (Exception exception)
            {
                Console.WriteLine("licence refused: " + exception.Message);
                return 0;
            }
        }
    }
}
