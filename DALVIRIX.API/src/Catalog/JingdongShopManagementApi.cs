/*
 * Posts search filters and create-or-update requests to the linked-store endpoints and parses the
 * replies with Json.NET. The search falls back to an empty list on an empty response. The
 * create-or-update reads the reply as a JSON string.
 */
using System.Collections.Generic;
using DALVIRIX.Common.Catalog.JingdongShopManagements;
using DALVIRIX.Common.Model;
using Newtonsoft.Json;

namespace DALVIRIX.API.Catalog
{
    /// <summary>
    /// 关联京东API
    /// </summary>
    public class JingdongShopManagementApi : BaseApi
    {
        /// <summary>
        /// 查询关联京东MODEL
        /// </summary>
        /// <returns>查询关联京东MODEL信息</returns>
        public List<JingdongShopManagementModel> PostSearchJingdongShopManagementsByFilter(SearchJingdongShopManagementsRequest filter)
        {
            // The empty list is the result whenever the response text is null or empty.
            var result = new List<JingdongShopManagementModel>();
            //请求获取后端数据

            var pSearchInfo = PostApiResult(ApiCollection.PostSearchJingdongShopManagements, filter);
            if (!string.IsNullOrEmpty(pSearchInfo))
            {
                result = JsonConvert.DeserializeObject<List<JingdongShopManagementModel>>(pSearchInfo);
            }

            return result;
        }

        /// <summary>
        /// 创建或更新关联京东
        /// </summary>
        /// <param name="request">CreateOrUpdateJingdongShopManagementRequest</param>
        /// <returns>json string</returns>
        public string PostCreateOrUpdateJingdongShopManagement(CreateOrUpdateJingdongShopManagementRequest request)
        {
            // No emptiness check is made; the body must be a JSON string.
            return JsonConvert.DeserializeObject<string>(PostApiResult(ApiCollection.PostCreateOrUpdateJingdongShopManagement, request));
        }
    }
}
