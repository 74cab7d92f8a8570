// Stand-in for the video site's API server that PlayTubeClient talks to: an HTTP server on
// 127.0.0.1 with in-memory state seeded from site.json. It routes on the same opaque keys the
// client builds its URLs from (bd.kc(N), see stubs/bd.cs), so no hidden string is decoded, and
// answers each endpoint the client calls with JSON computed from the request.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Logging;

namespace VideoSite
{
    public partial class Site
    {
        private readonly WebApplication app;
        private readonly Dictionary<string, Func<Call, object>> routes = new Dictionary<string, Func<Call, object>>();

        public Store Store { get; }
        public string ServerKey { get; }
        public string Url => app.Urls.First();

        private Site(int port, string serverKey, string dataPath)
        {
            Store = Store.Load(dataPath ?? Path.Combine(AppContext.BaseDirectory, "site.json"));
            ServerKey = serverKey;
            var builder = WebApplication.CreateSlimBuilder();
            builder.Logging.ClearProviders();
            builder.WebHost.UseUrls("http://127.0.0.1:" + port);
            app = builder.Build();
            app.Run(Handle);
            AddRoutes();
        }

        /// <summary>
        /// Starts the server on the given port (0 picks a free one) with the server key clients must send.
        /// </summary>
        public static Site Start(int port, string serverKey, string dataPath = null)
        {
            var site = new Site(port, serverKey, dataPath);
            site.app.StartAsync().GetAwaiter().GetResult();
            return site;
        }

        public Task StopAsync() => app.StopAsync();

        public class Call
        {
            public Dictionary<string, string> P = new Dictionary<string, string>();
            public IFormFileCollection Files;
            public string Id;
            public bool IsGet;
            public User User;

            /// <summary>
            /// The first non-empty value sent under any of the given names.
            /// </summary>
            public string Get(params string[] names)
            {
                foreach (var name in names)
                    if (P.TryGetValue(name, out var value) && !string.IsNullOrEmpty(value))
                        return value;
                return null;
            }

            public int Int(string value, int fallback) => int.TryParse(value, out var number) ? number : fallback;
        }

        public class Failure : Exception
        {
            public readonly string ErrorId;
            public Failure(string errorId, string text) : base(text) { ErrorId = errorId; }
        }

        private async Task Handle(HttpContext context)
        {
            var request = context.Request;
            var target = Uri.UnescapeDataString(request.Path.Value ?? "") + request.QueryString.Value;
            var key = routes.Keys.Where(k => target.StartsWith(k) && (target.Length == k.Length || !char.IsDigit(target[k.Length])))
                .OrderByDescending(k => k.Length).FirstOrDefault();
            context.Response.ContentType = "application/json";
            if (key == null)
            {
                context.Response.StatusCode = 404;
                await context.Response.WriteAsync(Store.Json(Error("404", "No such endpoint")));
                return;
            }
            var call = new Call { IsGet = HttpMethods.IsGet(request.Method) };
            var rest = target.Substring(key.Length);
            if (rest.StartsWith("/"))
            {
                call.Id = rest.Substring(1);
                rest = "";
            }
            foreach (var pair in rest.TrimStart('?', '&').Split('&', '?'))
            {
                var parts = pair.Split('=', 2);
                if (parts.Length == 2)
                    call.P[parts[0]] = Uri.UnescapeDataString(parts[1]);
            }
            if (request.HasFormContentType)
            {
                var form = await request.ReadFormAsync();
                foreach (var field in form)
                    call.P[field.Key] = field.Value[0];
                call.Files = form.Files;
            }
            object answer;
            lock (Store)
            {
                try
                {
                    CheckServerKey(call);
                    // Social login sends the provider's token as access_token, not a session.
                    if (key != bd.kc(30755))
                        call.User = SignedIn(call);
                    answer = routes[key](call);
                }
                catch (Failure failure)
                {
                    answer = Error(failure.ErrorId, failure.Message);
                }
            }
            await context.Response.WriteAsync(Store.Json(answer));
        }

        private static object Error(string id, string text) => new { api_status = "400", errors = new { error_id = id, error_text = text } };

        private static object Ok(object data = null, string message = null) => new { api_status = "200", message, data };

        // Where the client sends the server key, it must be the one this server was started with.
        private void CheckServerKey(Call call)
        {
            var key = call.Get("server_key", bd.kc(1010), "11313");
            if (key != null && key != ServerKey)
                throw new Failure("1", "Wrong server key");
        }

        // Where the client sends an access token, it must name a live session of the user it sends.
        private User SignedIn(Call call)
        {
            var token = call.Get("access_token", bd.kc(1005), "9819");
            if (token == null)
                return null;
            if (!Store.Sessions.TryGetValue(token, out var userId))
                throw new Failure("2", "Invalid or expired access token");
            var claimed = call.Get("user_id", bd.kc(1003), "3607");
            if (claimed != null && claimed != userId.ToString())
                throw new Failure("2", "The access token belongs to another user");
            return Store.FindUser(userId.ToString());
        }

        private static User Required(Call call) => call.User ?? throw new Failure("2", "Not signed in");

        private static string Need(Call call, params string[] names) => call.Get(names) ?? throw new Failure("3", "Missing " + names[0]);

        private static IEnumerable<T> Page<T>(Call call, IEnumerable<T> items, string offsetName = "offset", string limitName = "limit")
        {
            var offset = call.Int(call.Get(offsetName), 0);
            var limit = call.Int(call.Get(limitName), int.MaxValue);
            return items.Skip(offset).Take(limit);
        }
    }
}
