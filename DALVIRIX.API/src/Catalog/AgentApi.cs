/*
 * Wraps the backend's agent endpoints without keeping any state. Each method passes its argument
 * and an ApiCollection endpoint to a BaseApi helper (PostApiResult, GetApiResult or
 * DeleteApiResult). It then turns the returned text into a typed value with Json.NET. No method
 * here checks the response for emptiness first, so callers get whatever JsonConvert makes of the
 * raw text.
 */
using DALVIRIX.Common.Catalog.Agents;
using DALVIRIX.Common.Catalog.Shops;
using DALVIRIX.Common.Model;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace DALVIRIX.API.Catalog
{
    /// <summary>
    /// 代理商API
    /// </summary>
    public class AgentApi : BaseApi
    {
        /// <summary>
        /// 获取代理商列表
        /// </summary>
        /// <param name="filter">filter</param>
        /// <returns>代理商信息列表</returns>
        public List<AgentDto> PostSearchAgentsByFilter(SearchAgentsByFilterRequest filter)
        {
            var result = PostApiResult(ApiCollection.PostSearchAgentsByFilter, filter);

            // The body is read as a JSON array of agents. A body holding the JSON literal null
            // gives a null list, not an empty one.
            return JsonConvert.DeserializeObject<List<AgentDto>>(result);
        }

        /// <summary>
        /// 根据ID查询代理商
        /// </summary>
        /// <param name="agentId">agentId</param>
        /// <returns>代理商信息</returns>
        public AgentDto GetAgentById(string agentId)
        {
            var pInfo = GetApiResult(ApiCollection.GetAgentById, agentId);

            // Unlike ShopApi.GetShopById, there is no empty-response guard, so the result depends
            // entirely on how JsonConvert treats the text.
            return JsonConvert.DeserializeObject<AgentDto>(pInfo);
        }

        /// <summary>
        /// 创建或更新代理商
        /// </summary>
        /// <param name="request">CreateAgentRequest</param>
        /// <returns>json string</returns>
        public string PostCreateOrUpdateAgent(CreateAgentRequest request)
        {
            // The body is read as a JSON string: a response of "ok", with its quotes, comes back
            // as ok.
            return JsonConvert.DeserializeObject<string>(PostApiResult(ApiCollection.PostCreateOrUpdateAgent, request));
        }

        /// <summary>
        /// 编辑代理商
        /// </summary>
        /// <param name="request">UpdateAgentRequest</param>
        /// <returns>json string</returns>
        public string PostUpdateAgent(UpdateAgentRequest request)
        {
            return JsonConvert.DeserializeObject<string>(PostApiResult(ApiCollection.PostUpdateAgent, request));
        }

        /// <summary>
        /// 根据代理商ID删除代理商
        /// </summary>
        /// <param name="agentId">代理商ID</param>
        /// <returns>json string</returns>
        public string DeleteAgentById(string agentId)
        {
            return JsonConvert.DeserializeObject<string>(DeleteApiResult(ApiCollection.DeleteAgentById, agentId));
        }
    }
}
