using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Reflection;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Mivetia
{
    /// <summary>
    /// Appels distants au web service.
    /// </summary>
    public interface IRemoteCallService
    {
        /// <summary>
        /// Adresse de base ; les chemins des appels lui sont relatifs.
        /// </summary>
        string ServerUri { get; set; }

        /// <summary>
        /// Paramètres envoyés avec chaque appel (objet anonyme).
        /// </summary>
        object GlobalParameters { get; set; }

        Task<RemoteCallResult> Call(string p_Path, string p_Method, object p_Parameters = null, TimeSpan? p_CacheDuration = null);

        Task<RemoteCallResult<T>> Call<T>(string p_Path, string p_Method, object p_Parameters = null, TimeSpan? p_CacheDuration = null);

        /// <summary>
        /// Oublie les réponses en cache de ce chemin.
        /// </summary>
        void DeleteCacheReference(string p_Path);
    }

    /// <summary>
    /// Résultat d'un appel distant.
    /// </summary>
    public class RemoteCallResult
    {
        public bool Success { get; set; }

        /// <summary>
        /// Type of the exception the server reports, e.g. "TokenInvalidException".
        /// </summary>
        public string ExceptionType { get; set; }

        public string ExceptionMessage { get; set; }

        /// <summary>
        /// True when the server could not be reached at all.
        /// </summary>
        public bool ExceptionComesFromNetwork { get; set; }
    }

    /// <summary>
    /// Résultat d'un appel distant avec ses données.
    /// </summary>
    public class RemoteCallResult<T> : RemoteCallResult
    {
        public T Data { get; set; }
    }

    /// <summary>
    /// Calls the web service: POST {ServerUri}{path}?method={method}, the body form-urlencoded with
    /// the GlobalParameters then the call's parameters, each member under its own name. HTTP 200
    /// carries the JSON of the data; another status carries {"type","message"} of the exception.
    /// </summary>
    public class RemoteCallService : IRemoteCallService
    {
        private static readonly HttpClient _HttpClient = new HttpClient();

        /// <summary>
        /// Answers kept for a cache duration, by path, then by method and arguments.
        /// </summary>
        private Dictionary<string, Dictionary<string, CachedAnswer>> _Cache = new Dictionary<string, Dictionary<string, CachedAnswer>>();

        public string ServerUri { get; set; }

        public object GlobalParameters { get; set; }

        public async Task<RemoteCallResult> Call(string p_Path, string p_Method, object p_Parameters = null, TimeSpan? p_CacheDuration = null)
        {
            var l_Result = new RemoteCallResult();
            await CallServer(l_Result, p_Path, p_Method, p_Parameters, p_CacheDuration);
            return l_Result;
        }

        public async Task<RemoteCallResult<T>> Call<T>(string p_Path, string p_Method, object p_Parameters = null, TimeSpan? p_CacheDuration = null)
        {
            var l_Result = new RemoteCallResult<T>();
            var l_Body = await CallServer(l_Result, p_Path, p_Method, p_Parameters, p_CacheDuration);
            if (l_Result.Success && !string.IsNullOrEmpty(l_Body))
                l_Result.Data = JsonConvert.DeserializeObject<T>(l_Body);
            return l_Result;
        }

        public void DeleteCacheReference(string p_Path)
        {
            lock (_Cache)
                _Cache.Remove(p_Path);
        }

        /// <summary>
        /// Sends the call (or takes the answer from the cache), fills the result's status and
        /// returns the body of a successful answer.
        /// </summary>
        private async Task<string> CallServer(RemoteCallResult p_Result, string p_Path, string p_Method, object p_Parameters, TimeSpan? p_CacheDuration)
        {
            var l_Arguments = GetArguments(GlobalParameters).Concat(GetArguments(p_Parameters)).ToList();
            var l_CacheKey = p_Method + "?" + string.Join("&", l_Arguments.Select(a => Uri.EscapeDataString(a.Key) + "=" + Uri.EscapeDataString(a.Value)));

            if (p_CacheDuration.HasValue)
            {
                lock (_Cache)
                {
                    Dictionary<string, CachedAnswer> l_PathCache;
                    CachedAnswer l_Answer;
                    if (_Cache.TryGetValue(p_Path, out l_PathCache) && l_PathCache.TryGetValue(l_CacheKey, out l_Answer) && (l_Answer.Expiry > DateTime.UtcNow))
                    {
                        p_Result.Success = true;
                        return l_Answer.Body;
                    }
                }
            }

            HttpResponseMessage l_Response;
            string l_Body;
            try
            {
                var l_Uri = ServerUri + p_Path + "?method=" + Uri.EscapeDataString(p_Method);
                l_Response = await _HttpClient.PostAsync(l_Uri, new FormUrlEncodedContent(l_Arguments));
                l_Body = await l_Response.Content.ReadAsStringAsync();
            }
            catch (Exception e)
            {
                // Refused, unreachable or timed out: there is no answer of the server.
                p_Result.Success = false;
                p_Result.ExceptionComesFromNetwork = true;
                p_Result.ExceptionMessage = e.Message;
                return null;
            }

            if (l_Response.StatusCode == HttpStatusCode.OK)
            {
                p_Result.Success = true;
                if (p_CacheDuration.HasValue)
                {
                    lock (_Cache)
                    {
                        if (!_Cache.ContainsKey(p_Path))
                            _Cache[p_Path] = new Dictionary<string, CachedAnswer>();
                        _Cache[p_Path][l_CacheKey] = new CachedAnswer { Body = l_Body, Expiry = DateTime.UtcNow + p_CacheDuration.Value };
                    }
                }
                return l_Body;
            }

            // The server reports its exception as {"type": "...", "message": "..."}.
            p_Result.Success = false;
            try
            {
                var l_Exception = JObject.Parse(l_Body);
                p_Result.ExceptionType = (string)l_Exception["type"];
                p_Result.ExceptionMessage = (string)l_Exception["message"];
            }
            catch (JsonException)
            {
                p_Result.ExceptionMessage = l_Response.ReasonPhrase;
            }
            return null;
        }

        /// <summary>
        /// The members of an anonymous object, under their own names. Null is sent as an empty
        /// value, numbers in the invariant culture.
        /// </summary>
        private static IEnumerable<KeyValuePair<string, string>> GetArguments(object p_Parameters)
        {
            if (p_Parameters == null)
                return Enumerable.Empty<KeyValuePair<string, string>>();
            return p_Parameters.GetType().GetRuntimeProperties()
                .Where(p => p.CanRead && p.GetMethod.IsPublic && !p.GetMethod.IsStatic)
                .Select(p => new KeyValuePair<string, string>(p.Name, Convert.ToString(p.GetValue(p_Parameters), CultureInfo.InvariantCulture)));
        }

        private class CachedAnswer
        {
            public string Body;
            public DateTime Expiry;
        }
    }
}
