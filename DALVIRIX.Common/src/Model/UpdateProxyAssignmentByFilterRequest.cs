/*
 * Request body with camelCase field names set by Json.NET attributes, carrying the filter fields
 * together with the values to set.
 */
using Newtonsoft.Json;

namespace DALVIRIX.Common.Model
{
    /// <summary>
    /// 按条件更新代理分配记录请求：UserId 和 ProxyId 选出记录，Status 和 IsActive 是新值
    /// </summary>
    public class UpdateProxyAssignmentByFilterRequest
    {
        /// <summary>用户ID</summary>
        [JsonProperty("userId")]
        public string UserId
        {
            get;
            set;
        }

        /// <summary>代理ID</summary>
        [JsonProperty("proxyId")]
        public string ProxyId
        {
            get;
            set;
        }

        /// <summary>分配状态</summary>
        [JsonProperty("status")]
        public string Status
        {
            get;
            set;
        }

        /// <summary>记录是否有效</summary>
        [JsonProperty("isActive")]
        public bool IsActive
        {
            // IsActive is a plain bool, so it is always written and goes out as false when never
            // set.
            get;
            set;
        }
    }
}
