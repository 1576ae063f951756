/*
 * Handles failed proxy IP assignment records and proxy IP configuration through backend calls:
 * creating failure records, paging through them, getting usage statistics, paging configs and
 * toggling a config's enabled flag. Each reply is parsed with Json.NET. The query methods return a
 * newly constructed object when the response is empty, and the toggle returns false, so in that
 * case callers never get null from them.
 */
using DALVIRIX.Common.Catalog.ProxyIPManagement;
using DALVIRIX.Common.Catalog.SensitiveWord;
using Newtonsoft.Json;

namespace DALVIRIX.API.Catalog.ProxyIPManagement
{
    /// <summary>
    /// 分配代理IP失败数据API类,用于处理分配代理IP失败数据及代理IP配置相关的API请求。
    /// </summary>
    public class AssigningProxyIPFailApi : BaseApi
    {
        /// <summary>
        /// 创建分配代理IP失败数据API请求。
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public string PostCreateAssigningProxyIPFailData(CreateAssigningProxyIPFailRequest request)
        {
            // The reply is read as a JSON string, with no emptiness check.
            return JsonConvert.DeserializeObject<string>(PostApiResult(ApiCollection.PostCreateAssigningProxyIPFail, request));
        }

        /// <summary>
        /// 查询分配代理IP失败数据API请求。
        /// </summary>
        /// <returns>查询分配代理IP失败数据信息</returns>
        public PageResponse<AssigningProxyIPFailDto> PostQueryAssigningProxyIPFailData(GetAssigningProxyIPFailRequest filter)
        {
            // If the response is empty, a fresh PageResponse is returned and nothing is parsed.
            var result  = new PageResponse<AssigningProxyIPFailDto>();
            //请求获取后端数据

            var pSearchInfo = PostApiResult(ApiCollection.PostSearchAssigningProxyIPFailByFilter, filter);
            if (string.IsNullOrEmpty(pSearchInfo))
            {
                return result;
            }

            result = JsonConvert.DeserializeObject<PageResponse<AssigningProxyIPFailDto>>(pSearchInfo);

            return result;
        }

        /// <summary>
        /// 统计代理IP的使用情况API请求
        /// </summary>
        /// <param name="filter"></param>
        /// <returns></returns>
        public StatisticsProxyIPUsageDto PostStatisticsProxyIPUsage(StatisticsProxyIPUsageRequest filter)
        {
            // Statistics follow the same rule: an empty reply yields a default-constructed DTO.
            var result = new StatisticsProxyIPUsageDto();
            var pSearchInfo = PostApiResult(ApiCollection.PostStatistics, filter);
            if (string.IsNullOrEmpty(pSearchInfo))
            {
                return result;
            }

            result = JsonConvert.DeserializeObject<StatisticsProxyIPUsageDto>(pSearchInfo);

            return result;
        }

        /// <summary>
        /// 查询代理IP配置列表API请求
        /// </summary>
        /// <returns>代理ip配置列表</returns>
        public PageResponse<ProxyConfigDto> PostQueryProxyConfigData(GetProxyConfigInfoRequest filter)
        {
            // Paged config query that returns an empty PageResponse when the response is empty.
            var result = new PageResponse<ProxyConfigDto>();

            var pSearchInfo = PostApiResult(ApiCollection.PostSearchProxyConfigsByFilter, filter);
            if (string.IsNullOrEmpty(pSearchInfo))
            {
                return result;
            }

            result = JsonConvert.DeserializeObject<PageResponse<ProxyConfigDto>>(pSearchInfo);

            return result;
        }

        /// <summary>
        /// 更新代理IP启用状态API请求
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public bool PutUpdateProxyConfigEnabled(UpdateProxyConfigEnabledRequest request)
        {
            // Sent via PostApiResult to the PutUpdateProxyConfigEnabled endpoint. A false result
            // covers both an empty response and a server-side false, so the two cannot be told
            // apart.
            var result = PostApiResult(ApiCollection.PutUpdateProxyConfigEnabled, request);
            if (string.IsNullOrEmpty(result))
            {
                return false;
            }

            return JsonConvert.DeserializeObject<bool>(result);
        }
    }
}
