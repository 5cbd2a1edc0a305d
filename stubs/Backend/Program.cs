// Stand-in for the ColdFusion web service the app calls (https://.../ws/V3_00/<name>.cfc?method=...):
// an ASP.NET Core app bound to 127.0.0.1 that routes /ws/V3_00/{cfc}?method=... to the handlers of
// the other files and answers as the app's RemoteCallService expects (JSON of T with the models'
// names, empty body without T, HTTP 500 {"type","message"} on failure).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.Json;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Logging;

namespace Backend
{
    /// <summary>One remote call: its arguments (names matched case-insensitively) and the state.</summary>
    public class Call
    {
        public BackendState State { get; }
        public Dictionary<string, string> Args { get; }

        public Call(BackendState state, Dictionary<string, string> args) { State = state; Args = args; }

        public string S(string name) => Args.TryGetValue(name, out var v) ? v : null;
        public int I(string name) => int.TryParse(S(name), NumberStyles.Integer, CultureInfo.InvariantCulture, out var v) ? v : 0;
        public int? NI(string name) => int.TryParse(S(name), NumberStyles.Integer, CultureInfo.InvariantCulture, out var v) ? v : (int?)null;
        public bool B(string name) => S(name) is string v && (v.Equals("true", StringComparison.OrdinalIgnoreCase) || v == "1");

        /// <summary>An amount sent with a point (invariant culture) or typed with a comma.</summary>
        public double D(string name)
        {
            var v = (S(name) ?? "").Trim().Replace(" ", "").Replace("€", "");
            if (double.TryParse(v.Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture, out var d)) return d;
            throw new WsException("InvalidAmountException", "Montant invalide.");
        }

        /// <summary>A number that may be left out (0 then).</summary>
        public double Num(string name) => string.IsNullOrWhiteSpace(S(name)) ? 0 : D(name);

        /// <summary>The session of the token sent under the given argument name.</summary>
        public Session Session(string name = "token") => State.Session(S(name));
        public User User(Session s) => State.User(s.UserId);
        public Site Site(Session s) => State.Site(s.ClientId);
        public Membership Membership(Session s) => State.User(s.UserId).Site(s.ClientId)
            ?? throw new WsException("TokenInvalidException", "Votre session a expiré, veuillez vous reconnecter.");
    }

    public static class BackendHost
    {
        /// <summary>The state of the last service started (for tests).</summary>
        public static BackendState State { get; private set; }

        static readonly Dictionary<string, Func<Call, object>> Routes = BuildRoutes();

        static Dictionary<string, Func<Call, object>> BuildRoutes()
        {
            var r = new Dictionary<string, Func<Call, object>>(StringComparer.OrdinalIgnoreCase);
            AuthPortail.Map(r);
            UserPortail.Map(r);
            Catalogue.Map(r);
            Commandes.Map(r);
            Badges.Map(r);
            Contenus.Map(r);
            return r;
        }

        /// <summary>Names of the routes ("cfc.method"), for the list of endpoints.</summary>
        public static IEnumerable<string> Endpoints => Routes.Keys.OrderBy(k => k);

        /// <summary>Starts the service on url (e.g. http://127.0.0.1:5091) with the seed file (default: seed.json beside the assembly).</summary>
        public static WebApplication Start(string url, string seedPath = null)
        {
            var app = Build(new[] { "--urls", url }, seedPath);
            app.StartAsync().GetAwaiter().GetResult();
            return app;
        }

        public static WebApplication Build(string[] args, string seedPath = null)
        {
            var builder = WebApplication.CreateBuilder(new WebApplicationOptions { Args = args, ContentRootPath = AppContext.BaseDirectory });
            builder.Logging.SetMinimumLevel(LogLevel.Warning);
            builder.WebHost.UseUrls(builder.Configuration["urls"] ?? "http://127.0.0.1:5080");
            var state = BackendState.Load(seedPath ?? Path.Combine(AppContext.BaseDirectory, "seed.json"));
            State = state;
            // With --sessions FILE the sessions outlive a restart, as a real server keeps them: the
            // app's saved session then opens the home page on the next start.
            var sessions = builder.Configuration["sessions"];
            if (sessions != null && File.Exists(sessions))
                foreach (var s in JsonSerializer.Deserialize<List<Session>>(File.ReadAllText(sessions), BackendState.Json).Where(s => state.Users.Any(u => u.Id == s.UserId)))
                    state.Tokens[s.Token] = s;
            var app = builder.Build();
            if (sessions != null)
                app.Lifetime.ApplicationStopping.Register(() => { lock (state) File.WriteAllText(sessions, JsonSerializer.Serialize(state.Tokens.Values.ToList(), BackendState.Json)); });
            app.MapMethods("/ws/V3_00/{cfc}", new[] { "GET", "POST" }, (HttpContext context, string cfc) => Handle(context, cfc, state));
            return app;
        }

        static async Task Handle(HttpContext context, string cfc, BackendState state)
        {
            var args = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            foreach (var q in context.Request.Query) args[q.Key] = q.Value.ToString();
            if (context.Request.HasFormContentType)
                foreach (var f in await context.Request.ReadFormAsync()) args[f.Key] = f.Value.ToString();
            var name = cfc.EndsWith(".cfc", StringComparison.OrdinalIgnoreCase) ? cfc.Substring(0, cfc.Length - 4) : cfc;
            var method = args.TryGetValue("method", out var m) ? m : "";
            string body;
            try
            {
                if (!Routes.TryGetValue(name + "." + method, out var handler))
                    throw new WsException("MethodNotFoundException", "Méthode inconnue : " + name + "." + method);
                object result;
                lock (state) result = handler(new Call(state, args));
                body = result == null ? "" : JsonSerializer.Serialize(result, result.GetType(), BackendState.Json);
                context.Response.StatusCode = 200;
            }
            catch (WsException e)
            {
                context.Response.StatusCode = 500;
                body = JsonSerializer.Serialize(new { type = e.Type, message = e.Message }, BackendState.Json);
            }
            catch (Exception e)
            {
                context.Response.StatusCode = 500;
                body = JsonSerializer.Serialize(new { type = "ServerException", message = "Une erreur est survenue sur le serveur : " + e.Message }, BackendState.Json);
            }
            context.Response.ContentType = "application/json; charset=utf-8";
            await context.Response.WriteAsync(body);
        }
    }

    static class Program
    {
        static void Main(string[] args)
        {
            var app = BackendHost.Build(args);
            app.Lifetime.ApplicationStarted.Register(() => Console.WriteLine("Backend prêt : " + string.Join(", ", app.Urls) + "/ws/V3_00/"));
            app.Run();
        }
    }
}
