using System;
using System.Threading.Tasks;
using PlayTubeClient;
using PlayTubeClient.Classes.Auth;
using PlayTubeClient.RestCalls;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// Starts stubs/VideoSite in-process and sets what a licence would have set, after the
    /// licence check has refused a licence.
    /// </summary>
    public static class VideoSiteFixture
    {
        public const string ServerKey = "test-server-key";
        private static readonly Lazy<VideoSite.Site> site = new Lazy<VideoSite.Site>(() => VideoSite.Site.Start(0, ServerKey));

        public static VideoSite.Site Site => site.Value;

        /// <summary>
        /// Called by each test before it uses the client.
        /// </summary>
        public static void Begin()
        {
            Assert.ThrowsAny<Exception>(() => new Client("not a licence"));
            Client.WebsiteUrl = Site.Url;
            Client.ServerKey = ServerKey;
            Tools.BooleanResult.IsCorrect = true;
            RestHttp.InitializeClient();
        }

        private static int count;

        /// <summary>
        /// Registers a new user and signs in as them; returns the user name and password.
        /// </summary>
        public static async Task<(string Name, string Password)> SignUpAndIn()
        {
            var name = "user" + System.Threading.Interlocked.Increment(ref count) + "_" + Guid.NewGuid().ToString("N").Substring(0, 6);
            var (status, _) = await new RequestsAsync.Global().Register(name, "pw1", "pw1", name + "@example.test", "device");
            Assert.Equal(200, status);
            Assert.Equal(200, (await RequestsAsync.Global.Request_Login_Http(name, "pw1", "device")).apiStatus);
            return (name, "pw1");
        }
    }
}
