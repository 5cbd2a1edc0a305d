/*
 * Exercises the Mivetia container, DelegateCommand and RemoteCallService, each fact building its
 * own objects. The remote-call facts point the service at a TinyServer on a loopback port. The
 * server records each request line and body and answers with the status and JSON its handler
 * returns. Each call fact then checks the parsed result and what the server recorded, so the URL
 * shape and the order of form fields are asserted exactly. One fact switches the current culture
 * and restores it in a finally block, so other facts in the "App" collection keep the original
 * culture.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Mivetia;
using Mivetia.MFContainer;
using Xunit;

namespace SolvoVio.Tests
{
    /// <summary>
    /// The Mivetia framework's container, commands and remote calls.
    /// </summary>
    [Collection("App")]
    public class MivetiaTests
    {
        /// <summary>
        /// One interface with two implementations lets each container check tell registrations
        /// apart by the concrete type that Resolve returns.
        /// </summary>
        interface IThing { }
        class Thing : IThing { }
        class OtherThing : IThing { }

        [Fact]
        public void Container_SingletonGivesOneInstance_PlainGivesANewOneEachTime_RegisterOrReplaceReplaces()
        {
            var l_Container = new Container();
            // With a SingletonInstanceManager, the first Resolve creates the instance and later
            // calls return that same object, which Assert.Same checks.
            l_Container.Register<IThing, Thing>(new SingletonInstanceManager());
            Assert.Same(l_Container.Resolve<IThing>(), l_Container.Resolve<IThing>());

            // RegisterOrReplace swaps the implementation even though IThing is already registered.
            // The NotSame check below shows that a null manager gives a new instance on each
            // Resolve.
            l_Container.Register<IThing, OtherThing>(null, RegisterBehavior.RegisterOrReplace);
            var l_First = l_Container.Resolve<IThing>();
            Assert.IsType<OtherThing>(l_First);
            Assert.NotSame(l_First, l_Container.Resolve<IThing>());

            // A plain registration to another implementation is refused; the same pair again is
            // registered anew, as when the app starts a second time.
            Assert.Throws<InvalidOperationException>(() => l_Container.Register<IThing, Thing>());
            l_Container.Register<IThing, OtherThing>(new SingletonInstanceManager());
            // The singleton manager of the repeated registration takes effect again, so two
            // resolves now give the same object.
            Assert.Same(l_Container.Resolve<IThing>(), l_Container.Resolve<IThing>());
            // Views are opened by the name of their interface.
            Assert.IsType<OtherThing>(l_Container.Resolve("IThing"));
        }

        [Fact]
        public void DelegateCommand_FollowsCanExecute_AndAVetoInAcceptExecuteStopsIt()
        {
            bool l_Allowed = false;
            int l_Runs = 0;
            // Both lambdas close over the locals, so flipping l_Allowed changes the predicate
            // without rebuilding the command, and l_Runs counts only the executions that actually
            // ran.
            var l_Command = new DelegateCommand(p => l_Allowed, p => l_Runs++);

            Assert.False(l_Command.CanExecute(null));
            l_Command.Execute(null);
            // Execute did nothing while the predicate was false.
            Assert.Equal(0, l_Runs);

            l_Allowed = true;
            // After each change that should alter the answer, the test calls InvalidateCanExecute
            // before relying on CanExecute or Execute.
            l_Command.InvalidateCanExecute();
            l_Command.Execute(null);
            Assert.Equal(1, l_Runs);

            // A handler that sets AgreeExecute to false overrides a predicate that returns true:
            // CanExecute becomes false and the run count stays at 1.
            l_Command.AcceptExecute += (s, e) => e.AgreeExecute = false;
            l_Command.InvalidateCanExecute();
            Assert.False(l_Command.CanExecute(null));
            l_Command.Execute(null);
            Assert.Equal(1, l_Runs);
        }

        /// <summary>
        /// Reply type for the call facts: JsonProperty maps the JSON key "bs" onto Solde, so the
        /// body {"bs":12.5} gives Solde 12.5m.
        /// </summary>
        class Badge
        {
            [Newtonsoft.Json.JsonProperty("bs")]
            public decimal Solde { get; set; }
        }

        [Fact]
        public async Task RemoteCall_SendsGlobalParametersThenArguments_AndReadsTheData()
        {
            using (var l_Server = new TinyServer((path, body) => Tuple.Create(200, "{\"bs\":12.5}")))
            {
                // GlobalParameters are sent ahead of the per-call arguments, as the expected body
                // starting with "format=json" shows.
                var l_Service = new RemoteCallService { ServerUri = l_Server.Uri, GlobalParameters = new { format = "json" } };
                var l_OldCulture = CultureInfo.CurrentCulture;
                // fr-FR writes decimals with a comma, so the expected "montant=1.5" shows the
                // argument is not formatted with the current culture.
                CultureInfo.CurrentCulture = new CultureInfo("fr-FR");
                RemoteCallResult<Badge> l_Result;
                try
                {
                    l_Result = await l_Service.Call<Badge>("V3_00/badge.cfc", "getSolde", new { token = "a b", montant = 1.5, badge = (string)null });
                }
                finally
                {
                    // Restoring in finally keeps a failing call from leaving fr-FR active for
                    // later facts.
                    CultureInfo.CurrentCulture = l_OldCulture;
                }

                Assert.True(l_Result.Success);
                Assert.Equal(12.5m, l_Result.Data.Solde);
                // ServerUri ends in "/ws/"; the component path is appended to it, the method goes
                // in the query as method=…, and the verb is POST.
                Assert.Equal("POST /ws/V3_00/badge.cfc?method=getSolde", l_Server.Requests[0].Item1);
                // The space in "a b" is form-encoded as "+", 1.5 stays "1.5" under fr-FR, and the
                // null badge is still sent as "badge=" with an empty value.
                Assert.Equal("format=json&token=a+b&montant=1.5&badge=", l_Server.Requests[0].Item2);
            }
        }

        [Fact]
        public async Task RemoteCall_ServerErrorGivesTypeAndMessage_NoServerGivesANetworkError()
        {
            using (var l_Server = new TinyServer((path, body) => Tuple.Create(500, "{\"type\":\"TokenInvalidException\",\"message\":\"Jeton invalide\"}")))
            {
                // The non-generic Call overload takes the same path, component, method and
                // arguments as Call<T>.
                var l_Result = await new RemoteCallService { ServerUri = l_Server.Uri }.Call("V3_00/auth.cfc", "refresh", new { token = "x" });
                Assert.False(l_Result.Success);
                // A 500 reply is not a network failure: ExceptionType and ExceptionMessage come
                // from the body's "type" and "message".
                Assert.False(l_Result.ExceptionComesFromNetwork);
                Assert.Equal("TokenInvalidException", l_Result.ExceptionType);
                Assert.Equal("Jeton invalide", l_Result.ExceptionMessage);
            }

            // FreePort stops its listener before returning, so nothing answers on that port. The
            // service reports a failed result with ExceptionComesFromNetwork set instead of
            // throwing.
            var l_Unreachable = await new RemoteCallService { ServerUri = "http://127.0.0.1:" + TinyServer.FreePort() + "/ws/" }.Call<Badge>("V3_00/badge.cfc", "getSolde");
            Assert.False(l_Unreachable.Success);
            Assert.True(l_Unreachable.ExceptionComesFromNetwork);
        }

        [Fact]
        public async Task RemoteCall_CachedAnswerIsReused_UntilDeleteCacheReference()
        {
            int l_Count = 0;
            // Each request increments the counter and returns it as "bs", so a result's Solde
            // tells which request produced it.
            using (var l_Server = new TinyServer((path, body) => Tuple.Create(200, "{\"bs\":" + (++l_Count) + "}")))
            {
                var l_Service = new RemoteCallService { ServerUri = l_Server.Uri };
                // Passing a duration makes a call eligible for caching; the calls below pass or
                // omit it to show both cases.
                var l_OneHour = TimeSpan.FromMinutes(60);

                Assert.Equal(1m, (await l_Service.Call<Badge>("V3_00/menu.cfc", "getMenus", new { id = 1 }, l_OneHour)).Data.Solde);
                // The identical call returns 1 again, so it was answered from the cache without a
                // second request.
                Assert.Equal(1m, (await l_Service.Call<Badge>("V3_00/menu.cfc", "getMenus", new { id = 1 }, l_OneHour)).Data.Solde);
                // Other arguments are another entry; a call without a duration is never answered from the cache.
                Assert.Equal(2m, (await l_Service.Call<Badge>("V3_00/menu.cfc", "getMenus", new { id = 2 }, l_OneHour)).Data.Solde);
                // id=2 is a new cache key and reaches the server as request 2. This call has no
                // duration, so it becomes request 3 even though id=1 is cached.
                Assert.Equal(3m, (await l_Service.Call<Badge>("V3_00/menu.cfc", "getMenus", new { id = 1 })).Data.Solde);

                // DeleteCacheReference takes the component path and drops its cached entries, so
                // the next cached call reaches the server and gets 4.
                l_Service.DeleteCacheReference("V3_00/menu.cfc");
                Assert.Equal(4m, (await l_Service.Call<Badge>("V3_00/menu.cfc", "getMenus", new { id = 1 }, l_OneHour)).Data.Solde);
                // Four requests in total: of the five calls made, the second never reached the
                // server.
                Assert.Equal(4, l_Server.Requests.Count);
            }
        }

        /// <summary>
        /// A tiny HTTP server on 127.0.0.1 and a free port: it records each request ("METHOD
        /// path?query", body) and answers with the status and body the handler gives.
        /// </summary>
        class TinyServer : IDisposable
        {
            /// <summary>
            /// The listener lives as long as the server; Dispose closes it, which also ends the
            /// accept loop.
            /// </summary>
            private HttpListener _Listener = new HttpListener();

            /// <summary>
            /// The accept loop adds to this list under a lock on the list; the facts read it after
            /// awaiting their calls.
            /// </summary>
            public List<Tuple<string, string>> Requests = new List<Tuple<string, string>>();

            public string Uri { get; private set; }

            public TinyServer(Func<string, string, Tuple<int, string>> p_Handler)
            {
                var l_Prefix = "http://127.0.0.1:" + FreePort() + "/";
                // The listener is bound to the port root, but Uri adds "ws/", so the service's
                // requests arrive as "/ws/…", as the recorded paths show.
                Uri = l_Prefix + "ws/";
                _Listener.Prefixes.Add(l_Prefix);
                _Listener.Start();
                // The accept loop runs on a thread-pool task for the server's lifetime, handling
                // one request at a time in arrival order.
                Task.Run(async () =>
                {
                    while (_Listener.IsListening)
                    {
                        HttpListenerContext l_Context;
                        // Once Dispose closes the listener, GetContextAsync throws, and returning
                        // here ends the task.
                        try { l_Context = await _Listener.GetContextAsync(); }
                        catch (Exception) { return; }
                        string l_Body;
                        using (var l_Reader = new StreamReader(l_Context.Request.InputStream, Encoding.UTF8))
                            l_Body = l_Reader.ReadToEnd();
                        // PathAndQuery keeps the query string, which is what lets facts assert
                        // "?method=getSolde".
                        var l_Path = l_Context.Request.HttpMethod + " " + l_Context.Request.Url.PathAndQuery;
                        lock (Requests)
                            Requests.Add(Tuple.Create(l_Path, l_Body));
                        var l_Answer = p_Handler(l_Path, l_Body);
                        var l_Bytes = Encoding.UTF8.GetBytes(l_Answer.Item2);
                        l_Context.Response.StatusCode = l_Answer.Item1;
                        l_Context.Response.ContentType = "application/json";
                        l_Context.Response.OutputStream.Write(l_Bytes, 0, l_Bytes.Length);
                        // Closing the response sends it and ends the exchange, so the client's
                        // call can complete.
                        l_Context.Response.Close();
                    }
                });
            }

            public static int FreePort()
            {
                // Port 0 lets the system pick a free port, which is read from the bound endpoint
                // before the listener is stopped and the number returned.
                var l_Listener = new TcpListener(IPAddress.Loopback, 0);
                l_Listener.Start();
                int l_Port = ((IPEndPoint)l_Listener.LocalEndpoint).Port;
                l_Listener.Stop();
                return l_Port;
            }

            public void Dispose()
            {
                // Closing stops listening; the pending GetContextAsync then fails and the accept
                // loop returns.
                _Listener.Close();
            }
        }
    }
}
