/*
 * Creates HttpClients with a base address and bearer-token headers, and turns HTTP responses into
 * either their body or a DalvirixException. HandleHttpResponseMsg reads the body as text and
 * returns it for 200. It sends 400 bodies to HandleBadRequestResponse and 403, 404, 409 and 500
 * bodies to HandleExceptionResponse, and 401 goes there too during login. Those handlers parse the
 * body into BadRequestResponse or ExceptionResponse to pick a message. Status codes not listed
 * fall through, and their body is returned like a success.
 */
using DALVIRIX.Common;
using DALVIRIX.Common.Tool;
using System;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace DALVIRIX.API
{
    /// <summary>
    /// Builds authorized HttpClients and turns error responses into DalvirixException.
    /// </summary>
    public class DalvirixHttpHandler
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public DalvirixHttpHandler()
        { }

        /// <summary>
        /// 获取http客户端。
        /// </summary>
        /// <returns></returns>
        public HttpClient GetHttpClientWithHeader(string apiUrl, string apiToken)
        {
            try
            {
                var httpClient = GetHttpClient(apiUrl);
                // The headers go on DefaultRequestHeaders, so every request sent through this
                // client carries the token.
                SetRequestHeaders(httpClient, apiToken);
                return httpClient;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public HttpClient GetHttpClient(string url)
        {
            // ServicePointManager is process-wide, so this protocol list applies to every later
            // connection, not just this client.
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;

            // new Uri throws for a null, relative or malformed url; the base address lets callers
            // use relative request paths.
            var client = new HttpClient()
            {
                BaseAddress = new Uri(url)
            };

            return client;
        }

        private void SetRequestHeaders(HttpClient httpClient, string apiToken)
        {
            // Clearing first means a repeated call on the same client replaces the headers instead
            // of adding duplicates.
            httpClient.DefaultRequestHeaders.Clear();
            httpClient.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue(DalvirixConstant.JsonContentType));

            // The check runs after Accept is added, so an empty token throws and leaves the client
            // with only the Accept header.
            if (string.IsNullOrEmpty(apiToken))
            {
                throw new Exception("API Token is empty.");
            }

            // A fixed tenant value and Simplified Chinese language preference are sent with every
            // request.
            httpClient.DefaultRequestHeaders.Add("tenant", "root");
            httpClient.DefaultRequestHeaders.Add("Authorization", "Bearer " + apiToken);
            httpClient.DefaultRequestHeaders.Add("Accept-Language", "zh-Hans");
        }

        public async Task<string> HandleHttpResponseMsg(HttpResponseMessage response, bool isLogin = false)
        {
            // The body is read before the status is checked, so the success path and the error
            // paths all use the same text.
            var responseContent =  await response.Content.ReadAsStringAsync().ConfigureAwait(false);
            switch (response.StatusCode)
            {
                case HttpStatusCode.OK:
                    return responseContent;

                case HttpStatusCode.BadRequest:
                    HandleBadRequestResponse(responseContent);
                    break;

                case HttpStatusCode.InternalServerError:
                case HttpStatusCode.Conflict:
                case HttpStatusCode.Forbidden:
                case HttpStatusCode.NotFound:
                    HandleExceptionResponse(responseContent);
                    break;

                case HttpStatusCode.Unauthorized:
                    // Outside login, a 401 becomes LoginIsRequired with a fixed message. During
                    // login, the server's own message is parsed out like any other error.
                    if (!isLogin)
                    {
                        throw new DalvirixException(DalvirixErrorCode.LoginIsRequired, "超时未操作，请重新登录。");
                    }
                    HandleExceptionResponse(responseContent);
                    break;

                // Codes such as 201 or 204 land here, and their body is returned to the caller (an
                // empty string for 204).
                default:
                    break;
            }
            return responseContent;
        }

        public async Task<System.IO.Stream> HandleHttpResponseMsgWithStream(HttpResponseMessage response) 
        {
            
            // On any status other than 200, the opened stream is not returned and an
            // unexpected-error exception is thrown instead.
            var content = await response.Content.ReadAsStreamAsync().ConfigureAwait(false);
            if (response.StatusCode == HttpStatusCode.OK)
            {
                return content;
            }
            throw DalvirixUnexpectedException.Unexpect();
        }

        private void HandleExceptionResponse(string respContent)
        {
            LogTool.Error("[HandleException] Response: " + respContent);
            // An empty body deserializes to null and leads to the unexpected-error exception.
            // Non-JSON text makes Json.NET throw its own reader exception first.
            var exceptionResponse = JsonConvert.DeserializeObject<ExceptionResponse>(respContent);
            if (exceptionResponse != null)
            {
                // The Exception field becomes the message; it is null if the body lacks that
                // field.
                throw new DalvirixException(DalvirixErrorCode.ServerError, exceptionResponse.Exception);
            }
            throw DalvirixUnexpectedException.Unexpect();
        }

        private void HandleBadRequestResponse(string respContent)
        {
            LogTool.Error("[HandleBadRequest] Response: " + respContent);
            var badRequestResponse = JsonConvert.DeserializeObject<BadRequestResponse>(respContent);

            if (badRequestResponse?.Errors != null)
            {
                // Takes the first property, then its value, then that value's first element.
                // Example: {"Name":["Name is required."]} yields the JValue "Name is required.",
                // which becomes the message.
                var valueContainer = badRequestResponse.Errors.First?.First?.First;
                if (valueContainer != null && valueContainer is JValue)
                {
                    throw new DalvirixException(DalvirixErrorCode.ServerError, ((JValue)valueContainer).Value.ToString());
                }
            }

            // Used when Errors is missing or its first entry is not a value inside an array; the
            // raw body becomes the message.
            throw new DalvirixException(DalvirixErrorCode.ServerError, respContent);
        }

    }

    public class TokenResponse
    {
        public string Token { get; set; }
        public string RefreshToken { get; set; }
        public DateTime RefreshTokenExpiryTime { get; set; }
    }

    /// <summary>
    /// Errors is kept as a JObject, so any field-to-messages map deserializes without a fixed
    /// shape.
    /// </summary>
    public class BadRequestResponse
    {
        public int Status { get; set; }
        public string TraceId { get; set; }
        public JObject Errors { get; set; }
    }

    /// <summary>
    /// Of these fields, this file reads only Exception, which supplies the message.
    /// </summary>
    public class ExceptionResponse
    {
        public string SupportMessage { get; set; }
        public string ErrorId { get; set; }
        public string Exception { get; set; }
    }
}
