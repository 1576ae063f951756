/*
 * Handles shops and user-shop links: searching and fetching shops, creating and deleting them,
 * linking users to shops, and building user-shop key/value options. Searches return an empty list
 * and single lookups return null when the response text is empty. Writes and deletes read the
 * reply as a JSON string with no check. The option lookup hands all its work to
 * BaseApi.PostGetKeyValues.
 */
using DALVIRIX.Common.Catalog.Shops;
using DALVIRIX.Common.Model;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace DALVIRIX.API.Catalog
{
    /// <summary>
    /// 店铺API
    /// </summary>
    public class ShopApi : BaseApi
    {
        /// <summary>
        /// 获取店铺列表
        /// </summary>
        /// <param name="filter">SearchShopsRequest</param>
        /// <returns>查询店铺信息列表</returns>
        public List<ShopDto> SearchShopsByFilter(SearchShopsRequest filter)
        {
            // An empty or null response keeps this empty list. A JSON null body would turn it into
            // null.
            var result = new List<ShopDto>();

            var pSearchInfo = PostApiResult(ApiCollection.PostSearchShopsByFilter, filter);
            if (!string.IsNullOrEmpty(pSearchInfo))
            {
                result = JsonConvert.DeserializeObject<List<ShopDto>>(pSearchInfo);
            }

            return result;
        }

        /// <summary>
        /// 根据ID查询店铺
        /// </summary>
        /// <param name="shopId">shopId</param>
        /// <returns>店铺信息</returns>
        public ShopDto GetShopById(string shopId)
        {
            // Returns null when the response is empty. AgentApi.GetAgentById has no such guard.
            var pInfo = GetApiResult(ApiCollection.GetShopById, shopId);
            if (!string.IsNullOrEmpty(pInfo))
            {
                return JsonConvert.DeserializeObject<ShopDto>(pInfo);
            }

            return null;
        }

        /// <summary>
        /// 根据子店铺ID查询父店铺
        /// </summary>
        /// <param name="childShopId">childShopId</param>
        /// <returns>店铺信息</returns>
        public ShopDto GetParentShopByChildId(string childShopId)
        {
            // Uses the same null-on-empty rule as GetShopById, but the lookup key is the child
            // shop's ID.
            var pInfo = GetApiResult(ApiCollection.GetParentShopByChildId, childShopId);
            if (!string.IsNullOrEmpty(pInfo))
            {
                return JsonConvert.DeserializeObject<ShopDto>(pInfo);
            }

            return null;
        }

        /// <summary>
        /// 创建或更新店铺
        /// </summary>
        /// <param name="request">CreateOrUpdateShopRequest</param>
        /// <returns>json string</returns>
        public string PostCreateOrUpdateShop(CreateOrUpdateShopRequest request)
        {
            // The body must be a JSON string. A quoted "ok" comes back as ok.
            return JsonConvert.DeserializeObject<string>(PostApiResult(ApiCollection.PostCreateOrUpdateShop, request));
        }

        /// <summary>
        /// 根据店铺ID删除店铺
        /// </summary>
        /// <param name="shopId">店铺ID</param>
        /// <returns>json string</returns>
        public string DeleteShopById(string shopId)
        {
            var result = DeleteApiResult(ApiCollection.DeleteShopById, shopId);
            // Parsed with no emptiness check, unlike the two lookups above.
            return JsonConvert.DeserializeObject<string>(result);
        }

        /// <summary>
        /// 更新/创建用户对应的店铺
        /// </summary>
        /// <param name="request">CreateOrUpdateUserShopsRequest</param>
        /// <returns>店铺信息</returns>
        public string PostCreateOrUpdateUserShops(CreateOrUpdateUserShopsRequest request)
        {
            var pInfo = PostApiResult(ApiCollection.PostCreateOrUpdateUserShops, request);

            // The summary mentions shop information, but the reply is read only as a JSON string.
            return JsonConvert.DeserializeObject<string>(pInfo);
        }

        /// <summary>
        /// 查询用户对应的店铺
        /// </summary>
        /// <param name="filter">SearchUserShopsRequest</param>
        /// <returns>店铺信息</returns>
        public List<UserShopDto> SearchUserShopsByFilter(SearchUserShopsRequest filter)
        {
            // User-shop search with the same empty-list fallback as SearchShopsByFilter.
            var result = new List<UserShopDto>();

            var pSearchInfo = PostApiResult(ApiCollection.PostSearchUserShopsByFilter, filter);
            if (!string.IsNullOrEmpty(pSearchInfo))
            {
                result = JsonConvert.DeserializeObject<List<UserShopDto>>(pSearchInfo);
            }

            return result;
        }

        /// <summary>
        /// 查询选项
        /// </summary>
        /// <param name="request">request</param>
        /// <param name="needDefault">是否需要返回默认</param>
        /// <returns></returns>
        public List<KeyValue> PostGetUserShopKeyValues(GetUserShopKeyValuesRequest request, bool needDefault = true)
        {
            // needDefault defaults to true and is passed unchanged, along with the user-shop
            // endpoint. This method does no JSON work itself.
            return PostGetKeyValues(ApiCollection.PostGetUserShopKeyValues, request, needDefault);
        }
    }
}
