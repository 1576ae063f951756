/*
 * Forwards filters and requests for cloud goods data to backend endpoints and parses the replies
 * with Json.NET. Search and query methods start from an empty list and deserialize only when the
 * response text is non-empty, so an empty reply yields an empty list. Create, refresh, update and
 * server-get methods deserialize the response directly with no such fallback. Every call is
 * independent, and no state is shared between methods.
 */
using DALVIRIX.Common.Catalog.GoodsOnCloudNews;
using DALVIRIX.Common.Model;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace DALVIRIX.API.Catalog
{
    /// <summary>
    /// 云上新版API
    /// </summary>
    public class GoodsOnCloudNewApi : BaseApi
    {
        /// <summary>
        /// 查询GoodsOnCloudNews信息
        /// </summary>
        /// <returns>查询GoodsOnCloudNews信息</returns>
        public List<GoodsOnCloudNewModel> PostSearchGoodsOnCloudNewsByFilter(SearchGoodsOnCloudNewsRequest filter)
        {
            // Starting from an empty list means an empty or null response returns an empty list. A
            // body holding the JSON literal null would still replace it with null.
            var result = new List<GoodsOnCloudNewModel>();
            //请求获取后端数据

            var pSearchInfo = PostApiResult(ApiCollection.PostSearchGoodsOnCloudNews, filter);
            if (!string.IsNullOrEmpty(pSearchInfo))
            {
                result = JsonConvert.DeserializeObject<List<GoodsOnCloudNewModel>>(pSearchInfo);
            }

            return result;
        }

        /// <summary>
        /// 查询GoodsOnCloudNews信息V2
        /// </summary>
        /// <returns>查询GoodsOnCloudNews信息V2</returns>
        public List<GoodsOnCloudNewModel> PostSearchGoodsOnCloudNewsV2ByFilter(SearchGoodsOnCloudNewsRequest filter)
        {
            // Same flow as the search above; only the endpoint differs. A change to the
            // empty-response rule here likely belongs in both methods.
            var result = new List<GoodsOnCloudNewModel>();
            //请求获取后端数据

            var pSearchInfo = PostApiResult(ApiCollection.PostSearchGoodsOnCloudNewsV2, filter);
            if (!string.IsNullOrEmpty(pSearchInfo))
            {
                result = JsonConvert.DeserializeObject<List<GoodsOnCloudNewModel>>(pSearchInfo);
            }

            return result;
        }

        /// <summary>
        /// 查询GoodsOnCloudNewServers信息
        /// </summary>
        /// <returns>查询GoodsOnCloudNewServers信息</returns>
        public List<GoodsOnCloudNewServerModel> PostSearchGoodsOnCloudNewServersByFilter(SearchGoodsOnCloudNewServersRequest filter)
        {
            // The server search uses its own request and model types, but follows the same
            // empty-list fallback as the goods searches.
            var result = new List<GoodsOnCloudNewServerModel>();
            //请求获取后端数据

            var pSearchInfo = PostApiResult(ApiCollection.PostSearchGoodsOnCloudNewServerss, filter);
            if (!string.IsNullOrEmpty(pSearchInfo))
            {
                result = JsonConvert.DeserializeObject<List<GoodsOnCloudNewServerModel>>(pSearchInfo);
            }

            return result;
        }

        /// <summary>
        /// 创建云上数据(完整)
        /// </summary>
        /// <param name="request">CreateGoodsOnCloudNewFullRequest</param>
        /// <returns>json string</returns>
        public List<CreateGoodsOnCloudNewDetailModel> PostCreateGoodsOnCloudNewFull(CreateGoodsOnCloudNewFullRequest request)
        {
            // The response goes straight to JsonConvert with no emptiness check, and it must be a
            // JSON array of create detail models.
            return JsonConvert.DeserializeObject<List<CreateGoodsOnCloudNewDetailModel>>(PostApiResult(ApiCollection.PostCreateGoodsOnCloudNewFull, request));
        }

        /// <summary>
        /// 根据发布状态，获取本地云上数据
        /// </summary>
        /// <param name="filter">GetGoodsOnCloudNewByFilterRequest</param>
        /// <returns>json string</returns>
        public List<ServerGetBatchUploadGoodsDto> PostQueryGoodsOnCloudNewByStatus(GetGoodsOnCloudNewByFilterRequest filter)
        {
            // Uses the PostQueryGoodsOnCloudNewByFilter endpoint. An empty response leaves the
            // initial empty list in place.
            var result = new List<ServerGetBatchUploadGoodsDto>();
            //请求获取后端数据
            var pSearchInfo = PostApiResult(ApiCollection.PostQueryGoodsOnCloudNewByFilter, filter);
            if (!string.IsNullOrEmpty(pSearchInfo))
            {
                result = JsonConvert.DeserializeObject<List<ServerGetBatchUploadGoodsDto>>(pSearchInfo);
            }

            return result;
        }

        /// <summary>
        /// 更新Cookie
        /// </summary>
        /// <param name="request">UpdateGoodsOnCloudNewCookieRequest</param>
        /// <returns>json string</returns>
        public int UpdateGoodsOnCloudNewCookie(UpdateGoodsOnCloudNewCookieRequest request)
        {
            // The body must be a JSON number read as an int. No default value is supplied here for
            // an empty response.
            return JsonConvert.DeserializeObject<int>(PostApiResult(ApiCollection.PostUpdateGoodsOnCloudNewCookie, request));
        }

        /// <summary>
        /// 创建云上数据
        /// </summary>
        /// <param name="request">CreateGoodsOnCloudNewRequest</param>
        /// <returns>json string</returns>
        public List<CreateGoodsOnCloudNewDetailModel> PostCreateGoodsOnCloudNew(CreateGoodsOnCloudNewRequest request)
        {
            // Returns the same shape as the full create above, but posts the shorter request type
            // to the PostCreateGoodsOnCloudNew endpoint.
            return JsonConvert.DeserializeObject<List<CreateGoodsOnCloudNewDetailModel>>(PostApiResult(ApiCollection.PostCreateGoodsOnCloudNew, request));
        }

        /// <summary>
        /// 创建或更新云上服务
        /// </summary>
        /// <param name="request">CreateOrUpdateGoodsOnCloudNewServerRequest</param>
        /// <returns>json string</returns>
        public string PostCreateOrUpdateGoodsOnCloudNewServer(CreateOrUpdateGoodsOnCloudNewServerRequest request)
        {
            // The body is read as a JSON string, so a quoted "ok" comes back as ok.
            return JsonConvert.DeserializeObject<string>(PostApiResult(ApiCollection.PostCreateOrUpdateGoodsOnCloudNewServer, request));
        }

        /// <summary>
        /// 刷新云上数据
        /// </summary>
        /// <param name="request">RefreshGoodsOnCloudNewsRequest</param>
        /// <returns>json string</returns>
        public List<GoodsOnCloudNewDetailModel> PostRefreshGoodsOnCloudNew(RefreshGoodsOnCloudNewsRequest request)
        {
            // Refresh yields GoodsOnCloudNewDetailModel items, a different type from the create
            // methods' CreateGoodsOnCloudNewDetailModel.
            return JsonConvert.DeserializeObject<List<GoodsOnCloudNewDetailModel>>(PostApiResult(ApiCollection.PostRefreshGoodsOnCloudNew, request));
        }

        /// <summary>
        /// 获取最新商品数据
        /// </summary>
        /// <param name="request">ServerGetLatestGoodsOnCloudNewRequest</param>
        /// <returns>json string</returns>
        public ServerGetLatestGoodsOnCloudNewDto PostServerGetLatestGoodsOnCloudNew(ServerGetLatestGoodsOnCloudNewRequest request)
        {
            // Returns a single DTO rather than a list. A JSON null body gives null.
            return JsonConvert.DeserializeObject<ServerGetLatestGoodsOnCloudNewDto>(PostApiResult(ApiCollection.PostServerGetLatestGoodsOnCloudNew, request));
        }

        /// <summary>
        /// 刷新商品草稿
        /// </summary>
        /// <param name="request">ServerGetImportGoodsOnCloudNewRequest</param>
        /// <returns>json string</returns>
        public ServerGetImportGoodsOnCloudNewDto PostServerGetImportGoodsOnCloudNew(ServerGetImportGoodsOnCloudNewRequest request)
        {
            // Same single-DTO parsing as the latest-goods call above, but for the import endpoint.
            return JsonConvert.DeserializeObject<ServerGetImportGoodsOnCloudNewDto>(PostApiResult(ApiCollection.PostServerGetImportGoodsOnCloudNew, request));
        }

        /// <summary>
        /// 更新商品基本信息
        /// </summary>
        /// <param name="request">UpdateGoodsOnCloudNewBasicRequest</param>
        /// <returns>json string</returns>
        public string PostUpdateGoodsOnCloudNewBasic(UpdateGoodsOnCloudNewBasicRequest request)
        {
            // The basic and detail updates both read the reply as a JSON string and apply no
            // emptiness check.
            return JsonConvert.DeserializeObject<string>(PostApiResult(ApiCollection.PostUpdateGoodsOnCloudNewBasic, request));
        }

        /// <summary>
        /// 更新商品细节
        /// </summary>
        /// <param name="request">UpdateGoodsOnCloudNewDetailRequest</param>
        /// <returns>json string</returns>
        public string PostUpdateGoodsOnCloudNewDetail(UpdateGoodsOnCloudNewDetailRequest request)
        {
            return JsonConvert.DeserializeObject<string>(PostApiResult(ApiCollection.PostUpdateGoodsOnCloudNewDetail, request));
        }

        /// <summary>
        /// 根据SN更新商品
        /// </summary>
        /// <param name="request">UpdateJsonContentBySNRequest</param>
        /// <returns>json string</returns>
        public List<GoodsOnCloudNewDetailModel> PostUpdateJsonContentBySN(UpdateJsonContentBySNRequest request)
        {
            // The request goes through PostApiResult to the PutUpdateJsonContentBySN endpoint. If
            // the response is empty, the empty list is returned early, before any parsing.
            var result = new List<GoodsOnCloudNewDetailModel>();

            var pSearchInfo = PostApiResult(ApiCollection.PutUpdateJsonContentBySN, request);
            if (string.IsNullOrEmpty(pSearchInfo))
            {
                return result;
            }

            result = JsonConvert.DeserializeObject<List<GoodsOnCloudNewDetailModel>>(pSearchInfo);
            return result;
        }
    }
}
