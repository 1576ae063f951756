// Stand-in for the DALVIRIX service's JSON API: HttpListener on a loopback prefix, the routes
// that DalvirixRestClient.GetApiUrl builds under <prefix>api, the bearer-token check, and the
// objects of the COS stand-in served read-only under <prefix>cos/{bucket}/{key}.
using COSXML;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;

namespace DalvirixServer
{
    /// <summary>
    /// The server: a route table that the areas plug into, answering one request at a time.
    /// </summary>
    public class StandInServer
    {
        private readonly HttpListener _listener = new HttpListener();
        private readonly List<Route> _routes = new List<Route>();
        private Thread _thread;

        public StandInServer(string prefix)
        {
            Prefix = prefix.EndsWith("/") ? prefix : prefix + "/";
            _listener.Prefixes.Add(Prefix);
            Identity = new IdentityRoutes(this);
            new BaseRoutes(this);
            new ShopRoutes(this);
            new ProxyRoutes(this);
            Goods = new GoodsRoutes(this);
            Packages = new PackageRoutes(this);
        }

        public string Prefix { get; }

        public IdentityRoutes Identity { get; }

        public GoodsRoutes Goods { get; }

        public PackageRoutes Packages { get; }

        /// <summary>
        /// Adds a route; a {name} segment takes one path segment.
        /// Every route but the anonymous ones needs a valid bearer token.
        /// </summary>
        public void Map(string method, string pattern, Func<ApiRequest, object> handler, bool anonymous = false)
        {
            _routes.Add(new Route(method, pattern.Trim('/').Split('/'), handler, anonymous));
        }

        public void Start()
        {
            _listener.Start();
            _thread = new Thread(Listen) { IsBackground = true };
            _thread.Start();
            Console.WriteLine($"Listening on {Prefix} (API at {Prefix}api)");
        }

        public void Stop()
        {
            _listener.Stop();
            _listener.Close();
        }

        private void Listen()
        {
            while (true)
            {
                HttpListenerContext context;
                try
                {
                    context = _listener.GetContext();
                }
                catch (Exception ex) when (ex is HttpListenerException || ex is ObjectDisposedException || ex is InvalidOperationException)
                {
                    return;
                }
                Handle(context);
            }
        }

        private void Handle(HttpListenerContext context)
        {
            var request = context.Request;
            int status = 200;
            byte[] answer;
            try
            {
                answer = Answer(request);
            }
            catch (ApiError error)
            {
                status = error.Status;
                answer = Json(error.Field == null
                    ? (object)new { exception = error.Message }
                    : new { status, errors = new Dictionary<string, string[]> { { error.Field, new[] { error.Message } } } });
            }
            catch (Exception ex)
            {
                status = 500;
                answer = Json(new { exception = ex.Message });
            }

            Console.WriteLine($"{request.HttpMethod} {request.Url.AbsolutePath} -> {status}");
            context.Response.StatusCode = status;
            context.Response.ContentLength64 = answer.Length;
            context.Response.OutputStream.Write(answer, 0, answer.Length);
            context.Response.Close();
        }

        private byte[] Answer(HttpListenerRequest request)
        {
            var segments = request.Url.AbsolutePath.Trim('/').Split('/').Select(Uri.UnescapeDataString).ToArray();
            if (request.HttpMethod == "GET" && segments.Length > 2 && segments[0] == "cos")
            {
                var path = CosXmlServer.GetObjectPath(segments[1], string.Join("/", segments.Skip(2)));
                if (path == null || !File.Exists(path))
                {
                    throw ApiError.NotFound("对象不存在。");
                }
                return File.ReadAllBytes(path);
            }

            if (segments[0] != "api")
            {
                throw ApiError.NotFound("接口不存在。");
            }
            segments = segments.Skip(1).ToArray();
            foreach (var route in _routes.Where(r => r.Method == request.HttpMethod))
            {
                var values = route.Match(segments);
                if (values == null)
                {
                    continue;
                }

                Account account = null;
                if (!route.Anonymous)
                {
                    var authorization = request.Headers["Authorization"] ?? string.Empty;
                    account = Identity.FindAccountByToken(authorization.StartsWith("Bearer ") ? authorization.Substring(7) : null);
                    if (account == null)
                    {
                        throw new ApiError(401, "Token 无效或已过期，请重新登录。");
                    }
                }

                byte[] body;
                using (var memory = new MemoryStream())
                {
                    request.InputStream.CopyTo(memory);
                    body = memory.ToArray();
                }

                var result = route.Handler(new ApiRequest(values, body, account));
                return result == null ? new byte[0] : result as byte[] ?? Json(result);
            }
            throw ApiError.NotFound("接口不存在。");
        }

        private static byte[] Json(object value)
        {
            return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(value));
        }

        private class Route
        {
            private readonly string[] _pattern;

            public Route(string method, string[] pattern, Func<ApiRequest, object> handler, bool anonymous)
            {
                Method = method;
                _pattern = pattern;
                Handler = handler;
                Anonymous = anonymous;
            }

            public string Method { get; }

            public Func<ApiRequest, object> Handler { get; }

            public bool Anonymous { get; }

            /// <summary>
            /// The route values when the path fits the pattern, else null.
            /// </summary>
            public Dictionary<string, string> Match(string[] segments)
            {
                var values = new Dictionary<string, string>();
                for (int i = 0; i < _pattern.Length; i++)
                {
                    var part = _pattern[i];
                    if (i >= segments.Length)
                    {
                        return null;
                    }
                    if (part.StartsWith("{"))
                    {
                        values[part.Trim('{', '}')] = segments[i];
                    }
                    else if (part != segments[i])
                    {
                        return null;
                    }
                }
                return segments.Length == _pattern.Length ? values : null;
            }
        }
    }
}
