/*
 * Manages random product-selection configurations through four backend calls: create, search,
 * update and delete by ID. Each call sends its input through a BaseApi helper and parses the reply
 * with Json.NET. Only the search guards against an empty response, returning an empty list.
 */
using DALVIRIX.Common.Catalog.ProductSelections;
using DALVIRIX.Common.Model;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace DALVIRIX.API.Catalog
{
    /// <summary>
    /// 随机选品配置API
    /// </summary>
    public class ProductSelectionApi: BaseApi
    {
        /// <summary>
        /// 创建或更新随机选品配置
        /// </summary>
        /// <param name="request">CreateProductSelectionRequest</param>
        /// <returns>json string</returns>
        public string PostCreateProductSelection(CreateProductSelectionRequest request)
        {
            // The reply is read as a JSON string. A quoted "ok" becomes ok.
            return JsonConvert.DeserializeObject<string>(PostApiResult(ApiCollection.PostCreateProductSelection, request));
        }

        /// <summary>
        /// 查询随机选品配置信息
        /// </summary>
        /// <returns>查询随机选品配置信息</returns>
        public List<ProductSelectionModel> PostSearchProductSelections(SearchProductSelectionsRequest filter)
        {
            // An empty or null response keeps this empty list as the result.
            var result = new List<ProductSelectionModel>();
            //请求获取后端数据

            var pSearchInfo = PostApiResult(ApiCollection.PostSearchProductSelections, filter);
            if (!string.IsNullOrEmpty(pSearchInfo))
            {
                result = JsonConvert.DeserializeObject<List<ProductSelectionModel>>(pSearchInfo);
            }

            return result;
        }

        /// <summary>
        /// 更新随机选品配置
        /// </summary>
        /// <param name="request">UpdateProductSelectionRequest</param>
        /// <returns>json string</returns>
        public string PostUpdateProductSelection(UpdateProductSelectionRequest request)
        {
            // Same parsing as the create above, posted to the update endpoint.
            return JsonConvert.DeserializeObject<string>(PostApiResult(ApiCollection.PostUpdateProductSelection, request));
        }

        /// <summary>
        /// 根据ID删除随机选品配置
        /// </summary>
        /// <param name="id">配置ID</param>
        /// <returns>json string</returns>
        public string DeleteProductSelectionById(Guid id)
        {
            // Guid.ToString() uses the default D format: 32 lowercase hex digits in hyphenated
            // groups. That is the string DeleteApiResult receives.
            return JsonConvert.DeserializeObject<string>(DeleteApiResult(ApiCollection.DeleteProductSelectionById, id.ToString()));
        }
    }
}
