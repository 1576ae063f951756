/*
 * Searches and creates proxy IP configurations through backend endpoints, parsing replies with
 * Json.NET. The search always returns a non-null list. The create reads the reply as a Guid.
 */
using DALVIRIX.Common.Catalog.ProxyIPManagement;
using DALVIRIX.Common.Model;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace DALVIRIX.API.Catalog
{
    /// <summary>
    /// 代理IP配置API
    /// </summary>
    public class ProxyConfigApi : BaseApi
    {
        /// <summary>
        /// 查询代理IP配置列表
        /// </summary>
        /// <returns>代理ip配置列表</returns>
        public List<ProxyConfigDto> PostSearchProxyConfigs(SearchProxyConfigsRequest filter)
        {
            var result = new List<ProxyConfigDto>();

            var pSearchProxyConfigs = PostApiResult(ApiCollection.PostSearchProxyConfigs, filter);
            if (!string.IsNullOrEmpty(pSearchProxyConfigs))
            {
                result = JsonConvert.DeserializeObject<List<ProxyConfigDto>>(pSearchProxyConfigs);
            }

            // The ?? catches a body holding the JSON literal null, which deserializes to null.
            // None of the other searches in this document add that guard.
            return result ?? new List<ProxyConfigDto>();
        }

        /// <summary>
        /// 创建代理IP配置
        /// </summary>
        /// <param name="request">创建代理IP配置请求</param>
        /// <returns>代理ip配置ID</returns>
        public Guid PostCreateProxyConfig(CreateProxyConfigRequest request)
        {
            // There is no emptiness check here, so the body must parse as a Guid.
            return JsonConvert.DeserializeObject<Guid>(PostApiResult(ApiCollection.PostCreateProxyConfigs, request));
        }
    }
}
