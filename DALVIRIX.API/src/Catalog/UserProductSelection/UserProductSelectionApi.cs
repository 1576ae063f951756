/*
 * Manages user product-selection configurations: create, single and batch delete, search, lookup
 * of selection details by IDs, status update, and usage detail by serial number. Writes and
 * deletes read the reply as a JSON string with no emptiness check. Each query builds an empty
 * list, returns it early when the response is empty, and otherwise replaces it with the parsed
 * list.
 */
using DALVIRIX.Common.Catalog.UserProductSelections;
using DALVIRIX.Common.Model;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace DALVIRIX.API.Catalog.UserProductSelection
{
    /// <summary>
    /// 用户选品配置API
    /// </summary>
    public class UserProductSelectionApi : BaseApi
    {
        /// <summary>
        /// 创建或更新用户选品配置
        /// </summary>
        /// <param name="request">CreateUserProductSelectionRequest</param>
        /// <returns>json string</returns>
        public string PostCreateUserProductSelection(CreateUserProductSelectionRequest request)
        {
            // The reply is read as a JSON string. A quoted "ok" becomes ok.
            return JsonConvert.DeserializeObject<string>(PostApiResult(ApiCollection.PostCreateUserProductSelection, request));
        }

        /// <summary>
        /// 根据ID删除用户选品配置
        /// </summary>
        /// <param name="id">配置ID</param>
        /// <returns>json string</returns>
        public string DeleteUserProductSelectionById(string id)
        {
            // The id is handed to DeleteApiResult unchanged, as a string.
            return JsonConvert.DeserializeObject<string>(DeleteApiResult(ApiCollection.DeleteUserProductSelectionById, id));
        }

        /// <summary>
        /// 批量删除用户选品配置
        /// </summary>
        /// <param name="request">request</param>
        /// <returns>json string</returns>
        public string PostBatchDeleteUserProductSelection(DeleteBatchUserProductSelectionRequest request)
        {
            // Batch delete is a POST to PostBatchUserProductSelection, not a call through
            // DeleteApiResult as the single delete uses.
            return JsonConvert.DeserializeObject<string>(PostApiResult(ApiCollection.PostBatchUserProductSelection, request));
        }

        /// <summary>
        /// 查询用户选品配置信息
        /// </summary>
        /// <returns>查询用户选品配置信息</returns>
        public List<UserProductSelectionDto> PostSearchUserProductSelection(SearchUserProductSelectionsRequest filter)
        {
            // An empty response returns the empty list early. A JSON null body would still come
            // back as null.
            var result = new List<UserProductSelectionDto>();

            var pSearchInfo = PostApiResult(ApiCollection.PostSearchUserProductSelections, filter);

            if (string.IsNullOrEmpty(pSearchInfo))
            {
                return result;
            }

            result = JsonConvert.DeserializeObject<List<UserProductSelectionDto>>(pSearchInfo);

            return result;
        }

        /// <summary>
        /// 查询选品配置明细信息
        /// </summary>
        /// <returns>查询选品配置明细信息</returns>
        public List<ProductSelectionModel> PostSearchProductSelectionByIds(SearchProductSelectionsByIdRequest filter)
        {
            // The filter's IDs go to PostSearchProductSelectionsByIds. The same early empty-list
            // return applies.
            var result = new List<ProductSelectionModel>();

            var pSearchInfo = PostApiResult(ApiCollection.PostSearchProductSelectionsByIds, filter);

            if (string.IsNullOrEmpty(pSearchInfo))
            {
                return result;
            }

            result = JsonConvert.DeserializeObject<List<ProductSelectionModel>>(pSearchInfo);

            return result;
        }

        /// <summary>
        /// 更新用户选品配置
        /// </summary>
        /// <param name="request">UpdateUserProductSelectionRequest</param>
        /// <returns>json string</returns>
        public string PostUpdateUserProductSelection(UpdateUserProductSelectionRequest request)
        {
            // Posts to the PostUpdateUserProductSelectionsStatus endpoint and reads the reply as a
            // JSON string.
            return JsonConvert.DeserializeObject<string>(PostApiResult(ApiCollection.PostUpdateUserProductSelectionsStatus, request));
        }

        /// <summary>
        /// 查询配置使用明细
        /// </summary>
        /// <returns>查询商品信息</returns>
        public List<GoodsOnCloudNewDetailModel> PostSearchGoodsDetailBySn(SearchGoodsOnCloudDataBySNRequest filter)
        {
            // Sends the filter to the PostSearchDetail endpoint and returns detail models, or an
            // empty list when the response is empty.
            var result = new List<GoodsOnCloudNewDetailModel>();

            var pSearchInfo = PostApiResult(ApiCollection.PostSearchDetail, filter);

            if (string.IsNullOrEmpty(pSearchInfo))
            {
                return result;
            }

            result = JsonConvert.DeserializeObject<List<GoodsOnCloudNewDetailModel>>(pSearchInfo);

            return result;
        }
    }
}
