// Stand-in for the DALVIRIX service: one request as a route sees it.
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Text;

namespace DalvirixServer
{
    /// <summary>
    /// The route values, the body and the signed-in account of a request.
    /// </summary>
    public class ApiRequest
    {
        public ApiRequest(Dictionary<string, string> values, byte[] body, Account account)
        {
            Values = values;
            BodyBytes = body;
            Account = account;
        }

        public Dictionary<string, string> Values { get; }

        public byte[] BodyBytes { get; }

        /// <summary>
        /// Null on the anonymous routes.
        /// </summary>
        public Account Account { get; }

        public string this[string name] => Values[name];

        /// <summary>
        /// The JSON body as T; a missing body is a 400.
        /// </summary>
        public T Body<T>()
        {
            var body = JsonConvert.DeserializeObject<T>(Encoding.UTF8.GetString(BodyBytes));
            if (body == null)
            {
                throw ApiError.BadRequest("body", "请求内容不能为空。");
            }
            return body;
        }
    }
}
