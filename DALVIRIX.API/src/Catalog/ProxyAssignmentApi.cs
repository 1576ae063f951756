/*
 * Performs create, search, fetch, update and delete calls for proxy assignments. Each call checks
 * the response text before parsing it with Json.NET. When the response is empty, each method
 * returns a fixed fallback instead of parsing: Guid.Empty for ID results, an empty list for the
 * search, and null for the single lookup.
 */
using DALVIRIX.Common.Model;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace DALVIRIX.API.Catalog
{
    public class ProxyAssignmentApi : BaseApi
    {
        /// <summary>
        /// 创建代理分配
        /// </summary>
        /// <param name="request">request</param>
        /// <returns>代理分配ID</returns>
        public Guid PostCreateProxyAssignment(CreateProxyAssignmentRequest request)
        {
            // Guid.Empty comes back when the response is empty. A caller cannot tell this apart
            // from the server returning an empty Guid, so check for Guid.Empty before using the
            // ID.
            var result = PostApiResult(ApiCollection.PostCreateProxyAssignment, request);
            if (!string.IsNullOrEmpty(result))
            {
                return JsonConvert.DeserializeObject<Guid>(result);
            }

            return Guid.Empty;
        }

        /// <summary>
        /// 查询代理分配列表
        /// </summary>
        /// <param name="request">request</param>
        /// <returns>代理分配列表</returns>
        public List<ProxyAssignment> PostSearchProxyAssignments(SearchProxyAssignmentsRequest request)
        {
            var result = PostApiResult(ApiCollection.PostSearchProxyAssignments, request);
            if (!string.IsNullOrEmpty(result))
            {
                return JsonConvert.DeserializeObject<List<ProxyAssignment>>(result);
            }

            // A new empty list is built on each empty response, so callers may modify it.
            return new List<ProxyAssignment>();
        }

        /// <summary>
        /// 查询代理分配详情
        /// </summary>
        /// <param name="id">代理分配ID</param>
        /// <returns>代理分配详情</returns>
        public ProxyAssignment GetProxyAssignmentById(string id)
        {
            // Returns null rather than parsing when the response is empty, so callers must
            // null-check the result.
            var result = GetApiResult(ApiCollection.GetProxyAssignmentById, id);

            if (!string.IsNullOrEmpty(result))
            {
                return JsonConvert.DeserializeObject<ProxyAssignment>(result);
            }

            return null;
        }

        /// <summary>
        /// 更新代理分配
        /// </summary>
        /// <param name="id">代理分配ID</param>
        /// <param name="request">request</param>
        /// <returns>代理分配ID</returns>
        public Guid PutUpdateProxyAssignment(string id, UpdateProxyAssignmentRequest request)
        {
            // The id goes to PutApiResult as a separate argument after the request. The by-filter
            // variant below passes only the request.
            var result = PutApiResult(ApiCollection.PutUpdateProxyAssignment, request, id);
            if (!string.IsNullOrEmpty(result))
            {
                return JsonConvert.DeserializeObject<Guid>(result);
            }

            return Guid.Empty;
        }

        /// <summary>
        /// 更新代理分配
        /// </summary>
        /// <param name="request">request</param>
        /// <returns></returns>
        public Guid PutUpdateProxyAssignmentByFilter(UpdateProxyAssignmentByFilterRequest request)
        {
            // Same Guid.Empty fallback as the id-based update above.
            var result = PutApiResult(ApiCollection.PutUpdateProxyAssignmentByFilter, request);
            if (!string.IsNullOrEmpty(result))
            {
                return JsonConvert.DeserializeObject<Guid>(result);
            }

            return Guid.Empty;
        }

        /// <summary>
        /// 删除代理分配
        /// </summary>
        /// <param name="id">代理分配ID</param>
        /// <returns></returns>
        public Guid DeleteProxyAssignment(string id)
        {
            // Delete reports an ID the same way, with Guid.Empty on an empty response.
            var result = DeleteApiResult(ApiCollection.DeleteProxyAssignmentById, id);

            if (!string.IsNullOrEmpty(result))
            {
                return JsonConvert.DeserializeObject<Guid>(result);
            }

            return Guid.Empty;
        }
    }
}
