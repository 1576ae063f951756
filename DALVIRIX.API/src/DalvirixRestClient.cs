/*
 * Wraps the backend REST API behind one shared client instance. CreateInstance logs in with a
 * phone and password and keeps the returned token pair, and GetInstance hands that instance to
 * later callers. Each Invoke method turns an ApiCollection value plus positional parameters into a
 * URL through GetApiUrl. It then sends the request with the current token, using a client from the
 * static handler, and gives the response to that same handler to check and read. The base URL
 * comes from an encrypted config entry that each instance decrypts once and caches. The request
 * methods pass every failure through DalvirixUnexpectedException.Handle, and two registration
 * endpoints can also be called statically without a token.
 */
namespace DALVIRIX.API
{
    using DALVIRIX.Common;
    using DALVIRIX.Common.Model;
    using DALVIRIX.Common.Settings;
    using DALVIRIX.Common.Tool;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Net.Http;
    using System.Text;
    using System.Threading.Tasks;

    /// <summary>
    /// Both constructors are private, so instances come only from CreateInstance, which also
    /// records the one that GetInstance returns.
    /// </summary>
    public class DalvirixRestClient
    {
        /// <summary>
        /// Static, so one handler serves every instance and the static anonymous call: it supplies
        /// the HttpClient for each URL and interprets every response.
        /// </summary>
        private static readonly DalvirixHttpHandler dalvirixHttpHandler = new DalvirixHttpHandler();

        /// <summary>
        /// Backing field for BaseUrl: null until the first read, then the decrypted base address
        /// for the rest of this instance's life.
        /// </summary>
        private string _baseUrl;

        /// <summary>
        /// Sent with every authenticated request. GetHttpResponse reads it at send time, so after
        /// RefreshTokenAsync the next call already uses the new value.
        /// </summary>
        private string ApiToken;

        /// <summary>
        /// Always set together with ApiToken, by the constructor's login and by RefreshTokenAsync,
        /// and both are sent back to the refresh endpoint.
        /// </summary>
        private string ApiRefreshToken;

        /// <summary>
        /// The phone and the password below are kept for the instance's lifetime; GetApiToken sends
        /// them in the login body, and GetCode folds them into the login signature.
        /// </summary>
        private readonly string Phone;

        private readonly string Password;

        private string BaseUrl
        {
            get
            {
                // The config lookup and decryption run only when nothing is cached yet; later
                // reads return the stored value directly.
                if (string.IsNullOrEmpty(_baseUrl))
                {
                    var encryptApiBaseUrl = DalvirixAppConfig.GetInstance().Value("ApiBaseUrl");
                    // A missing or empty config entry fails before any decryption, and the error
                    // carries the key name.
                    if (string.IsNullOrEmpty(encryptApiBaseUrl))
                    {
                        throw DalvirixUnexpectedException.ConfigError("ApiBaseUrl");
                    }

                    // The stored entry is encrypted. A result that is blank or whitespace makes
                    // this read throw, and that error carries the raw config value instead of the
                    // key.
                    _baseUrl = DesEncryptTool.DecryptAppConfigValue(encryptApiBaseUrl);
                    if (string.IsNullOrWhiteSpace(_baseUrl))
                    {
                        throw DalvirixUnexpectedException.ConfigError(encryptApiBaseUrl);
                    }
                }

                return _baseUrl;
            }
        }

        /// <summary>
        /// Per-instance lock, taken only in the constructor around the first login.
        /// </summary>
        private readonly object tokenLock = new object();

        private DalvirixRestClient()
        {
        }

        /// <summary>
        /// The shared instance written by CreateInstance and returned by GetInstance; it stays null
        /// until a CreateInstance call completes.
        /// </summary>
        private static DalvirixRestClient restClient = null;

        /// <summary>
        /// Logs in synchronously, so an instance exists only once it already holds a token pair.
        /// </summary>
        private DalvirixRestClient(string phone, string password)
        {
            this.Phone = phone;
            this.Password = password;
            if (string.IsNullOrEmpty(this.ApiToken))
            {
                lock (tokenLock)
                {
                    if (string.IsNullOrEmpty(this.ApiToken))
                    {
                        // Task.Run moves the async login to the thread pool, so blocking here with
                        // GetResult does not wait on the caller's synchronization context. Any
                        // login exception, already wrapped by Handle, propagates out of the
                        // constructor.
                        var result = Task.Run(async () => await this.GetApiToken()).GetAwaiter().GetResult();
                        // Token and refresh token are taken from the same login response.
                        this.ApiToken = result.Token;
                        this.ApiRefreshToken = result.RefreshToken;
                    }
                }
            }
        }

        public static DalvirixRestClient CreateInstance(string phone, string password)
        {
            // Every call logs in again and replaces the shared instance. If the login throws, this
            // assignment never runs and any earlier instance stays in place.
            restClient = new DalvirixRestClient(phone, password);
            return restClient;
        }

        public static DalvirixRestClient GetInstance()
        {
            // Calling this before any CreateInstance has completed throws instead of returning
            // null.
            if (restClient == null)
            {
                throw DalvirixUnexpectedException.Unexpect();
            }
            else
            {
                return restClient;
            }
        }

        /// <summary>
        /// Sends a JSON POST without a token. Only the send-code and register endpoints are
        /// accepted; any other value throws before a request is made.
        /// </summary>
        public static async Task<string> InvokeAnonymousPostAsync(ApiCollection apiCollection, object body)
        {
            try
            {
                // Being static, this cannot use the cached instance BaseUrl, so the config entry
                // is read and decrypted again on every call.
                var encryptApiBaseUrl = DalvirixAppConfig.GetInstance().Value("ApiBaseUrl");
                var baseUrl = DesEncryptTool.DecryptAppConfigValue(encryptApiBaseUrl);
                if (string.IsNullOrWhiteSpace(baseUrl))
                {
                    throw DalvirixUnexpectedException.ConfigError(encryptApiBaseUrl);
                }

                string url;
                switch (apiCollection)
                {
                    case ApiCollection.PostSendVerificationCode:
                        url = $"{baseUrl}/users/register/send-code";
                        break;
                    case ApiCollection.PostRegister:
                        url = $"{baseUrl}/users/register";
                        break;
                    default:
                        throw new DalvirixException(
                            DalvirixErrorCode.API_METHOD_NOT_SUPPORTED,
                            $"不支持的匿名 API: {apiCollection}");
                }

                var client = dalvirixHttpHandler.GetHttpClient(url);
                // Clearing first removes any default headers the returned client already had, so
                // only the Accept and tenant headers set below go out.
                client.DefaultRequestHeaders.Clear();
                client.DefaultRequestHeaders.Accept.Add(
                    new System.Net.Http.Headers.MediaTypeWithQualityHeaderValue(DalvirixConstant.JsonContentType));
                client.DefaultRequestHeaders.Add("tenant", "root"); // 匿名接口不需要 token

                // The body is serialized to JSON and sent as UTF-8 with the JSON content type; a
                // null body becomes the JSON literal null.
                var content = new StringContent(
                    JsonConvert.SerializeObject(body),
                    System.Text.Encoding.UTF8,
                    DalvirixConstant.JsonContentType);

                var responseMessage = await client.PostAsync(new Uri(url), content).ConfigureAwait(false);
                // Passes false to the handler, as every non-token call in this class does, while
                // both token calls pass true.
                return await dalvirixHttpHandler.HandleHttpResponseMsg(responseMessage, false);
            }
            catch (Exception err)
            {
                // Every failure, including the unsupported-API error above, goes out through
                // DalvirixUnexpectedException.Handle.
                throw DalvirixUnexpectedException.Handle(err);
            }
        }

        /// <summary>
        /// Swaps the current token pair for a new one. The fields are overwritten only after
        /// RefreshApiToken returns, so a failed refresh throws and leaves the old pair untouched.
        /// </summary>
        public async Task RefreshTokenAsync()
        {
            var result = await this.RefreshApiToken();
            this.ApiToken = result.Token;
            this.ApiRefreshToken = result.RefreshToken;
        }

        /// <summary>
        /// Fetches an absolute URL through the handler's plain client, without the token header.
        /// The status code is not inspected, so the caller gets whatever body came back, as a
        /// stream.
        /// </summary>
        public async Task<Stream> GetImageStreamAsync(string url)
        {
            try
            {
                var httpClient = dalvirixHttpHandler.GetHttpClient(url);
                var response = await httpClient.GetAsync(url);

                // 将响应内容作为流读取
                return await response.Content.ReadAsStreamAsync().ConfigureAwait(false);
            }
            catch (Exception err)
            {
                throw DalvirixUnexpectedException.Handle(err);
            }
        }

        /// <summary>
        /// Authenticated GET. The parameters fill the {0} slot of the URL template that GetApiUrl
        /// picks for the given value.
        /// </summary>
        public async Task<string> InvokeGetApiAsync(ApiCollection apiCollection, params string[] parameters)
        {
            try
            {
                var responseMessage = await GetHttpResponse(ApiHttpMethod.Get, apiCollection, null, parameters);
                return await dalvirixHttpHandler.HandleHttpResponseMsg(responseMessage, false);
            }
            catch (Exception err)
            {
                throw DalvirixUnexpectedException.Handle(err);
            }
        }

        /// <summary>
        /// Authenticated POST; GetHttpResponse serializes the body to JSON.
        /// </summary>
        public async Task<string> InvokePostApiAsync(ApiCollection apiCollection, object body, params string[] parameters)
        {
            try
            {
                var responseMessage = await GetHttpResponse(ApiHttpMethod.Post, apiCollection, body, parameters);
                return await dalvirixHttpHandler.HandleHttpResponseMsg(responseMessage, false);
            }
            catch (Exception err)
            {
                throw DalvirixUnexpectedException.Handle(err);
            }
        }

        /// <summary>
        /// Authenticated PUT, with the body serialized to JSON like POST.
        /// </summary>
        public async Task<string> InvokePutApiAsync(ApiCollection apiCollection, object body, params string[] parameters)
        {
            try
            {
                var responseMessage = await GetHttpResponse(ApiHttpMethod.Put, apiCollection, body, parameters);
                return await dalvirixHttpHandler.HandleHttpResponseMsg(responseMessage, false);
            }
            catch (Exception err)
            {
                throw DalvirixUnexpectedException.Handle(err);
            }
        }

        /// <summary>
        /// Authenticated DELETE. No body is sent, only the URL parameters.
        /// </summary>
        public async Task<string> InvokeDeleteApiAsync(ApiCollection apiCollection, params string[] parameters)
        {
            try
            {
                var responseMessage = await GetHttpResponse(ApiHttpMethod.Delete, apiCollection, null, parameters);
                return await dalvirixHttpHandler.HandleHttpResponseMsg(responseMessage, false);
            }
            catch (Exception err)
            {
                throw DalvirixUnexpectedException.Handle(err);
            }
        }

        /// <summary>
        /// Same request as InvokeGetApiAsync, but the response goes to the handler's stream variant
        /// and comes back as a Stream, not a string.
        /// </summary>
        public async Task<Stream> InvokeGetApiWithStreamAsync(ApiCollection apiCollection, params string[] parameters)
        {
            try
            {
                var responseMessage = await GetHttpResponse(ApiHttpMethod.Get, apiCollection, null, parameters);
                return await dalvirixHttpHandler.HandleHttpResponseMsgWithStream(responseMessage);
            }
            catch (Exception err)
            {
                throw DalvirixUnexpectedException.Handle(err);
            }
        }

        /// <summary>
        /// Posts the given stream as the raw request body: no JSON serialization, and no content
        /// type is set here. The string response is handled like the other calls.
        /// </summary>
        public async Task<string> InvokePostApiWithStreamAsync(ApiCollection apiCollection, Stream s, params string[] parameters)
        {
            try
            {
                var responseMessage = await this.PostHttpResponseWithStream(apiCollection, s, parameters);
                return await dalvirixHttpHandler.HandleHttpResponseMsg(responseMessage, false);
            }
            catch (Exception err)
            {
                throw DalvirixUnexpectedException.Handle(err);
            }
        }

        /// <summary>
        /// Shared send path for the four JSON verbs. It builds the URL, gets a client that carries
        /// the current ApiToken, and dispatches on the method.
        /// </summary>
        private async Task<HttpResponseMessage> GetHttpResponse(ApiHttpMethod method, ApiCollection apiCollection, object body, params string[] parameters)
        {
            var url = this.GetApiUrl(apiCollection, parameters);
            var uri = new Uri(url);
            var client = dalvirixHttpHandler.GetHttpClientWithHeader(url, ApiToken);

            StringContent content = null;
            // Only POST and PUT carry a body; for GET and DELETE the body argument is ignored.
            if (method == ApiHttpMethod.Post || method == ApiHttpMethod.Put)
            {
                content = new StringContent(
                JsonConvert.SerializeObject(body),
                        Encoding.UTF8,
                        DalvirixConstant.JsonContentType);
            }

            switch (method)
            {
                case ApiHttpMethod.Get:
                    return await client.GetAsync(uri).ConfigureAwait(false);
                case ApiHttpMethod.Post:
                    return await client.PostAsync(uri, content).ConfigureAwait(false);
                case ApiHttpMethod.Put:
                    return await client.PutAsync(uri, content).ConfigureAwait(false);
                case ApiHttpMethod.Delete:
                    return await client.DeleteAsync(uri).ConfigureAwait(false);
                default:
                    // Any other ApiHttpMethod value ends here, and the calling Invoke method's
                    // catch passes the error through Handle.
                    throw new DalvirixException(DalvirixErrorCode.API_METHOD_NOT_SUPPORTED, "Unsupport method.");
            }
        }

        /// <summary>
        /// Posts the stream as-is. StreamContent reads it from its current position while sending,
        /// so the caller must position it before the call.
        /// </summary>
        private async Task<HttpResponseMessage> PostHttpResponseWithStream(ApiCollection apiCollection, Stream s, params string[] parameters)
        {
            var url = this.GetApiUrl(apiCollection, parameters);
            var uri = new Uri(url);
            var client = dalvirixHttpHandler.GetHttpClientWithHeader(url, ApiToken);
            var content = new StreamContent(s);
            return await client.PostAsync(uri, content).ConfigureAwait(false);
        }

        /// <summary>
        /// Login signature: the constant format string is filled with phone, password and the Unix
        /// timestamp, in that order. The result is MD5-hashed and lowercased. GetApiToken passes
        /// the same timestamp it puts in the body, so the two always match.
        /// </summary>
        private string GetCode(long timestamp)
        {
            return DalvirixTool.GenerateMd5Str(string.Format(DalvirixConstant.ToeknCombineCode, Phone, Password, timestamp)).ToLower();
        }

        /// <summary>
        /// Logs in with the stored credentials and returns the token pair. It is called only from
        /// the constructor.
        /// </summary>
        private async Task<TokenResponse> GetApiToken()
        {
            try
            {
                var url = this.GetApiUrl(ApiCollection.PostLogin);
                // The header value passed here is the text PostLogin, not ApiToken.
                var client = dalvirixHttpHandler.GetHttpClientWithHeader(url, ApiCollection.PostLogin.ToString());

                // Seconds since the Unix epoch, taken once so the body field and the signature
                // share one value.
                var timestamp = DateTimeOffset.UtcNow.ToUnixTimeSeconds();
                var content = new StringContent(
                    JsonConvert.SerializeObject(
                        new Dictionary<string, string>()
                        {
                            { "phone", this.Phone },
                            { "password", this.Password },
                            { "timestamp", timestamp.ToString() },
                            { "code", GetCode(timestamp) },
                        }),
                        Encoding.UTF8,
                        DalvirixConstant.JsonContentType);

                var responseMessage = await client.PostAsync(new Uri(url), content).ConfigureAwait(false);
                // Success needs both status 200 and a body that deserializes to a non-null object.
                // A 200 whose body is empty or the JSON literal null falls through to the failure
                // path.
                if (responseMessage.StatusCode == System.Net.HttpStatusCode.OK)
                {
                    var tokenResult = JsonConvert.DeserializeObject<TokenResponse>(await responseMessage.Content.ReadAsStringAsync().ConfigureAwait(false));

                    if (tokenResult != null)
                    {
                        return tokenResult;
                    }
                }

                // The handler gets the failed response with true and may throw its own error. If
                // it returns instead, the token error below is thrown, and the catch wraps either
                // one through Handle.
                await dalvirixHttpHandler.HandleHttpResponseMsg(responseMessage, true);
                throw new DalvirixException(
                    DalvirixErrorCode.API_TOKEN_ERROR,
                    "获取 Token 失败。");
            }
            catch (Exception err)
            {
                throw DalvirixUnexpectedException.Handle(err);
            }
        }

        /// <summary>
        /// Same request pattern and success test as GetApiToken, but against the refresh endpoint.
        /// It sends the current token pair and the RefreshVersion config value, which is read fresh
        /// on each call.
        /// </summary>
        private async Task<TokenResponse> RefreshApiToken()
        {
            try
            {
                var url = this.GetApiUrl(ApiCollection.PostRefreshToken);
                // As in GetApiToken, the header value is the text PostLogin rather than the
                // current token.
                var client = dalvirixHttpHandler.GetHttpClientWithHeader(url, ApiCollection.PostLogin.ToString());

                var content = new StringContent(
                    JsonConvert.SerializeObject(
                        new Dictionary<string, string>()
                        {
                            { "token", this.ApiToken },
                            { "refreshtoken", this.ApiRefreshToken },
                            { "refreshversion", DalvirixAppConfig.GetInstance().Value("RefreshVersion") },
                        }),
                        Encoding.UTF8,
                        DalvirixConstant.JsonContentType);

                var responseMessage = await client.PostAsync(new Uri(url), content).ConfigureAwait(false);
                if (responseMessage.StatusCode == System.Net.HttpStatusCode.OK)
                {
                    var tokenResult = JsonConvert.DeserializeObject<TokenResponse>(await responseMessage.Content.ReadAsStringAsync().ConfigureAwait(false));

                    if (tokenResult != null)
                    {
                        return tokenResult;
                    }
                }

                await dalvirixHttpHandler.HandleHttpResponseMsg(responseMessage, true);
                throw new DalvirixException(
                    DalvirixErrorCode.API_TOKEN_ERROR,
                    "刷新 Token 失败。");
            }
            catch (Exception err)
            {
                throw DalvirixUnexpectedException.Handle(err);
            }
        }

        /// <summary>
        /// Maps each ApiCollection value to its path under BaseUrl. Reading BaseUrl here is what
        /// triggers the lazy config load and its errors on the first request. Some values share one
        /// path and differ only in the HTTP verb the caller uses, for example GetAllUsers and
        /// PostCreateUser.
        /// </summary>
        private string GetApiUrl(ApiCollection apiCollection, params string[] parameters)
        {
            switch (apiCollection)
            {
                case ApiCollection.PostLogin:
                    return $"{this.BaseUrl}/tokens";
                case ApiCollection.PostRefreshToken:
                    return $"{this.BaseUrl}/tokens/refresh";

                case ApiCollection.GetPersonalProfile:
                    return $"{this.BaseUrl}/personal/profile";
                case ApiCollection.GetCurrentUserPermissions:
                    return $"{this.BaseUrl}/personal/permissions";
                case ApiCollection.PutChangePassword:
                    return $"{this.BaseUrl}/personal/change-password";

                case ApiCollection.GetAllUsers:
                case ApiCollection.PostCreateUser:
                    return $"{this.BaseUrl}/users";
                case ApiCollection.GetUserById:
                    // The interpolated string inserts BaseUrl and turns the doubled braces into a
                    // literal {0}, which string.Format then fills from the parameters array. With
                    // BaseUrl B and parameters ["42"], the result is B/users/42. An empty array
                    // makes string.Format throw, extra entries are ignored, and braces inside
                    // BaseUrl would themselves be parsed as format items.
                    return string.Format(@$"{this.BaseUrl}/users/{{0}}", parameters);
                case ApiCollection.PostSearchUsersByFilter:
                    return $"{this.BaseUrl}/users/search";
                case ApiCollection.GetUsersByRoleId:
                    // Unlike the plain search path above, this one puts the role id directly into
                    // the path.
                    return string.Format(@$"{this.BaseUrl}/users/search/{{0}}", parameters);
                case ApiCollection.PostToggleStatus:
                    return string.Format(@$"{this.BaseUrl}/users/{{0}}/toggle-status", parameters);
                case ApiCollection.GetUserRolesByUserId:
                case ApiCollection.PostAssignRoles:
                    // Reading and assigning a user's roles share this path, so only the verb tells
                    // them apart.
                    return string.Format(@$"{this.BaseUrl}/users/{{0}}/roles", parameters);

                case ApiCollection.GetMenus:
                    // Menus need exactly one parameter, like every other {0} template here.
                    return string.Format(@$"{this.BaseUrl}/menus/{{0}}", parameters);

                case ApiCollection.GetAllRoles:
                case ApiCollection.PostCreateOrUpdateRole:
                    return $"{this.BaseUrl}/roles";
                case ApiCollection.DeleteRoleById:
                    return string.Format(@$"{this.BaseUrl}/roles/{{0}}", parameters);
                case ApiCollection.GetRolePermissionsById:
                case ApiCollection.PutUpdateRolePermissionsById:
                    // Reading and updating a role's permissions share this path and differ by
                    // verb.
                    return string.Format(@$"{this.BaseUrl}/roles/{{0}}/permissions", parameters);

                case ApiCollection.GetUserFiltersByUserId:
                    return string.Format(@$"{this.BaseUrl}/searchterm/userfilters/{{0}}", parameters);

                case ApiCollection.GetReferenceDataByRefName:
                    return string.Format(@$"{this.BaseUrl}/references/{{0}}", parameters);

                case ApiCollection.PostSaveSearchTermsInfo:
                    return $"{this.BaseUrl}/searchtermsinfos";
                case ApiCollection.PostSearchSearchTermsInfo:
                    return $"{this.BaseUrl}/searchtermsinfos/search";
                case ApiCollection.PostSaveSearchTermsData:
                    return $"{this.BaseUrl}/searchtermsdatas";
                case ApiCollection.PostSaveSearchTermsNewData:
                    return $"{this.BaseUrl}/searchtermsdatas/new";
                case ApiCollection.PostSaveWordSearchTermsNewData:
                    return $"{this.BaseUrl}/searchtermsdatas/wordnew";
                case ApiCollection.PostGetSearchTermsData:
                    return $"{this.BaseUrl}/searchtermsdatas/search";
                case ApiCollection.PostGetSearchTermsNewData:
                    return $"{this.BaseUrl}/searchtermsdatas/new/search";
                case ApiCollection.PostGetWordSearchTermsNewData:
                    return $"{this.BaseUrl}/searchtermsdatas/wordnew/search";
                case ApiCollection.GetSearchTermsFilter:
                    // Getting and deleting a filter build the identical path; the verb chosen by
                    // the caller decides which happens.
                    return string.Format(@$"{this.BaseUrl}/searchtermsfilters/{{0}}", parameters);
                case ApiCollection.DeleteSearchTermsFilter:
                    return string.Format(@$"{this.BaseUrl}/searchtermsfilters/{{0}}", parameters);
                case ApiCollection.PostCreateSearchTermsFilter:
                    return $"{this.BaseUrl}/searchtermsfilters";

                case ApiCollection.GetDbConfigurations:
                    return $"{this.BaseUrl}/configurations";
                case ApiCollection.GetDbConfigurationByKey:
                    return string.Format(@$"{this.BaseUrl}/configurations/{{0}}", parameters);

                case ApiCollection.GetHomeBoard:
                    return string.Format(@$"{this.BaseUrl}/dashboard/homeboard/{{0}}", parameters);

                case ApiCollection.GetDocumentsByParentId:
                    return string.Format(@$"{this.BaseUrl}/documents/{{0}}", parameters);
                case ApiCollection.GetHasDocumentByParentId:
                    return string.Format(@$"{this.BaseUrl}/documents/hasdocument/{{0}}", parameters);
                case ApiCollection.PostUploadDocument:
                    return $"{this.BaseUrl}/documents";
                case ApiCollection.DeleteDocumentById:
                    return string.Format(@$"{this.BaseUrl}/documents/{{0}}", parameters);
                case ApiCollection.GetDownloadDocumentById:
                    return string.Format(@$"{this.BaseUrl}/documents/download/{{0}}", parameters);

                case ApiCollection.PostSearchShopsByFilter:
                    return $"{this.BaseUrl}/shops/search";
                case ApiCollection.PostCreateOrUpdateShop:
                    return $"{this.BaseUrl}/shops";
                case ApiCollection.GetShopById:
                    return string.Format(@$"{this.BaseUrl}/shops/{{0}}", parameters);
                case ApiCollection.GetParentShopByChildId:
                    return string.Format(@$"{this.BaseUrl}/shops/parent/{{0}}", parameters);
                case ApiCollection.PostCreateOrUpdateUserShops:
                    return $"{this.BaseUrl}/shops/usershops";
                case ApiCollection.PostSearchUserShopsByFilter:
                    return $"{this.BaseUrl}/shops/usershops/search";
                case ApiCollection.PostGetUserShopKeyValues:
                    return $"{this.BaseUrl}/shops/usershops/keyvalues";
                case ApiCollection.DeleteShopById:
                    return string.Format(@$"{this.BaseUrl}/shops/{{0}}", parameters);

                case ApiCollection.PostSearchJingdongShopManagements:
                    return $"{this.BaseUrl}/jingdongshopmanagements/search";
                case ApiCollection.PostCreateOrUpdateJingdongShopManagement:
                    return $"{this.BaseUrl}/jingdongshopmanagements";

                case ApiCollection.PostSearchGoodsOnCloudNews:
                    return $"{this.BaseUrl}/goodsoncloudnews/search";
                case ApiCollection.PostSearchGoodsOnCloudNewsV2:
                    return $"{this.BaseUrl}/goodsoncloudnews/search/v2";
                case ApiCollection.PostSearchGoodsOnCloudNewServerss:
                    return $"{this.BaseUrl}/goodsoncloudnews/server/search";
                case ApiCollection.PostRefreshGoodsOnCloudNew:
                    return $"{this.BaseUrl}/goodsoncloudnews/refresh";
                case ApiCollection.PostServerGetLatestGoodsOnCloudNew:
                    return $"{this.BaseUrl}/goodsoncloudnews/getlatest";
                case ApiCollection.PostServerGetImportGoodsOnCloudNew:
                    return $"{this.BaseUrl}/goodsoncloudnews/getimport";
                case ApiCollection.PostUpdateGoodsOnCloudNewBasic:
                    return $"{this.BaseUrl}/goodsoncloudnews/updatebasic";
                case ApiCollection.PostUpdateGoodsOnCloudNewDetail:
                    return $"{this.BaseUrl}/goodsoncloudnews/updatedetail";
                case ApiCollection.PostUpdateGoodsOnCloudNewCookie:
                    return $"{this.BaseUrl}/goodsoncloudnews/updatecookie";
                case ApiCollection.PostCreateGoodsOnCloudNew:
                    return $"{this.BaseUrl}/goodsoncloudnews";
                case ApiCollection.PostCreateGoodsOnCloudNewFull:
                    return $"{this.BaseUrl}/goodsoncloudnews/full";
                case ApiCollection.PostQueryGoodsOnCloudNewByFilter:
                    return $"{this.BaseUrl}/goodsoncloudnews/query";
                case ApiCollection.PostCreateOrUpdateGoodsOnCloudNewServer:
                    return $"{this.BaseUrl}/goodsoncloudnews/server";
                case ApiCollection.PutUpdateJsonContentBySN:
                    return $"{this.BaseUrl}/goodsoncloudnews/updatejsoncontent";

                case ApiCollection.PostSearchGoodsOnCloudDomainProxies:
                    return $"{this.BaseUrl}/goodsonclouddomainproxies/search";
                case ApiCollection.PostCreateGoodsOnCloudDomainProxy:
                    return $"{this.BaseUrl}/goodsonclouddomainproxies";

                case ApiCollection.PostSearchSystemSettingsByFilter:
                    return $"{this.BaseUrl}/systemsettings/search";
                case ApiCollection.PostCreateOrUpdateSystemSettings:
                    return $"{this.BaseUrl}/systemsettings";

                case ApiCollection.PostSearchOperationalTeachingsByFilter:
                    return $"{this.BaseUrl}/operationalteachings/search";
                case ApiCollection.PostCreateOrUpdateOperationalTeaching:
                    return $"{this.BaseUrl}/operationalteachings";
                case ApiCollection.DeleteOperationalTeachingById:
                    return string.Format(@$"{this.BaseUrl}/operationalteachings/{{0}}", parameters);

                case ApiCollection.SaveLog:
                    return $"{this.BaseUrl}/log/savelog";

                case ApiCollection.PostSearchProxyConfigs:
                    return $"{this.BaseUrl}/proxyconfigs/search";
                case ApiCollection.PostCreateProxyConfigs:
                    return $"{this.BaseUrl}/proxyconfigs/create";
                case ApiCollection.PostCreateProxyAssignment:
                    return $"{this.BaseUrl}/proxyassignments";
                case ApiCollection.PostSearchProxyAssignments:
                    return $"{this.BaseUrl}/proxyassignments/search";
                case ApiCollection.DeleteProxyAssignmentById:
                    return string.Format(@$"{this.BaseUrl}/proxyassignments/{{0}}", parameters);
                // Get, update and delete of one assignment all build this same id path; the verb
                // chosen by the caller decides which one happens.
                case ApiCollection.GetProxyAssignmentById:
                    return string.Format(@$"{this.BaseUrl}/proxyassignments/{{0}}", parameters);
                case ApiCollection.PutUpdateProxyAssignment:
                    return string.Format(@$"{this.BaseUrl}/proxyassignments/{{0}}", parameters);
                case ApiCollection.PutUpdateProxyAssignmentByFilter:
                    // The by-filter update has no id in the path, so any parameters passed are
                    // unused.
                    return $"{this.BaseUrl}/proxyassignments/by-filter";

                case ApiCollection.PostAddSensitiveWords:
                    return $"{this.BaseUrl}/sensitivewords/add";
                case ApiCollection.PostSearchSensitiveWordsByFilter:
                    return $"{this.BaseUrl}/sensitivewords/query";
                case ApiCollection.PostSearchAllSensitiveWords:
                    return $"{this.BaseUrl}/sensitivewords/queryall";
                case ApiCollection.DeleteSensitiveWordsById:
                    return string.Format(@$"{this.BaseUrl}/sensitivewords/{{0}}", parameters);
                case ApiCollection.DeleteSensitiveWordsWithBatch:
                    return $"{this.BaseUrl}/sensitivewords/batchdelete";
                case ApiCollection.PostUpdateSensitiveWords:
                    return $"{this.BaseUrl}/sensitivewords/updatesensitiveword";
                case ApiCollection.PostCreateOrUpdatePromiseData:
                    return $"{this.BaseUrl}/PromiseData/createorupdate";
                case ApiCollection.PostSearchPromiseDataByFilter:
                    return $"{this.BaseUrl}/PromiseData/query";
                case ApiCollection.PostCreateAssigningProxyIPFail:
                    return $"{this.BaseUrl}/assigningproxyipfail/create";
                case ApiCollection.PostSearchAssigningProxyIPFailByFilter:
                    return $"{this.BaseUrl}/assigningproxyipfail/query";
                case ApiCollection.PostStatistics:
                    return $"{this.BaseUrl}/assigningproxyipfail/statistics";
                case ApiCollection.PostSearchProxyConfigsByFilter:
                    return $"{this.BaseUrl}/assigningproxyipfail/search";
                case ApiCollection.PutUpdateProxyConfigEnabled:
                    return $"{this.BaseUrl}/assigningproxyipfail/update";
                case ApiCollection.PostCreateProductSelection:
                    return $"{this.BaseUrl}/productselections";
                case ApiCollection.PostSearchProductSelections:
                    return $"{this.BaseUrl}/productselections/search";
                case ApiCollection.PostUpdateProductSelection:
                    return $"{this.BaseUrl}/productselections/update";
                case ApiCollection.DeleteProductSelectionById:
                    return string.Format(@$"{this.BaseUrl}/productselections/{{0}}", parameters);
                case ApiCollection.PostCreateUserProductSelection:
                    return $"{this.BaseUrl}/userproductselection";
                case ApiCollection.PostSearchUserProductSelections:
                    return $"{this.BaseUrl}/userproductselection/search";
                case ApiCollection.PostBatchUserProductSelection:
                    return $"{this.BaseUrl}/userproductselection/batchdelete";
                case ApiCollection.DeleteUserProductSelectionById:
                    return string.Format(@$"{this.BaseUrl}/userproductselection/{{0}}", parameters);
                case ApiCollection.PostSearchProductSelectionsByIds:
                    return $"{this.BaseUrl}/userproductselection/searchwithid";
                case ApiCollection.PostUpdateUserProductSelectionsStatus:
                    return $"{this.BaseUrl}/userproductselection/update";
                case ApiCollection.PostSearchDetail:
                    return $"{this.BaseUrl}/userproductselection/getdetail";

                case ApiCollection.PostCreateCollectionFailureLog:
                    return $"{this.BaseUrl}/collectionfailurelogs";

                // The create-or-update value and the full-update value share this path and differ
                // by verb.
                case ApiCollection.PostCreateOrUpdateUserProfile:
                    return $"{this.BaseUrl}/userprofiles";
                case ApiCollection.PutFullUpdateUserProfile:
                    return $"{this.BaseUrl}/userprofiles";
                case ApiCollection.GetUserProfileByUserId:
                    // Reading and deleting a profile both key on the user id, not on a profile id.
                    return string.Format(@$"{this.BaseUrl}/userprofiles/user/{{0}}", parameters);
                case ApiCollection.DeleteUserProfileByUserId:
                    return string.Format(@$"{this.BaseUrl}/userprofiles/user/{{0}}", parameters);
                case ApiCollection.PostSearchUserProfiles:
                    return $"{this.BaseUrl}/userprofiles/search";

                case ApiCollection.PostCreateOrUpdatePackagePlan:
                    return $"{this.BaseUrl}/packageplans";
                case ApiCollection.PostSearchPackagePlan:
                    return $"{this.BaseUrl}/packageplans/search";

                case ApiCollection.PostDeductPoints:
                    return $"{this.BaseUrl}/packageusage/deduct";
                case ApiCollection.PostDeductByDetailIds:
                    return $"{this.BaseUrl}/packageusage/deduct-by-details";
                case ApiCollection.GetBalance:
                    return $"{this.BaseUrl}/packageusage/balance";

                case ApiCollection.PostCreatePackageOrder:
                    return $"{this.BaseUrl}/packageorders";
                // Each order route below takes the order id as its single parameter.
                case ApiCollection.PostSearchPackageOrderById:
                    return string.Format(@$"{this.BaseUrl}/packageorders/{{0}}", parameters);
                case ApiCollection.PostPayPackageOrder:
                    return string.Format(@$"{this.BaseUrl}/packageorders/{{0}}/pay", parameters);
                case ApiCollection.GetPayPackageOrderStatus:
                    return string.Format(@$"{this.BaseUrl}/packageorders/{{0}}/query-status", parameters);
                case ApiCollection.PostConfirmOrderSplit:
                    return string.Format(@$"{this.BaseUrl}/packageorders/{{0}}/confirm-split", parameters);

                // These two are also mapped for authenticated use, while the static anonymous
                // method builds the same two URLs itself.
                case ApiCollection.PostSendVerificationCode:
                    return $"{this.BaseUrl}/users/register/send-code";
                case ApiCollection.PostRegister:
                    return $"{this.BaseUrl}/users/register";

                case ApiCollection.PostSearchAgentsByFilter:
                    return $"{this.BaseUrl}/agents/search";
                case ApiCollection.PostCreateOrUpdateAgent:
                    return $"{this.BaseUrl}/agents";
                case ApiCollection.PostUpdateAgent:
                    return $"{this.BaseUrl}/agents/update";
                case ApiCollection.GetAgentById:
                    return string.Format(@$"{this.BaseUrl}/agents/{{0}}", parameters);
                case ApiCollection.DeleteAgentById:
                    return string.Format(@$"{this.BaseUrl}/agents/{{0}}", parameters);

                // Unmapped values throw a plain Exception; inside the Invoke methods and the token
                // calls, that is wrapped by Handle like any other failure.
                default:
                    throw new Exception("No Api url mapped for " + apiCollection);
            }
        }
    }
}
