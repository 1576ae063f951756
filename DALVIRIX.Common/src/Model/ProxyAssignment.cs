/*
 * Proxy assignment data in three classes: a full record, a request to create one and a search
 * request, all serialized with Newtonsoft under fixed camelCase keys. The record adds status,
 * times, creator and flags to the five fields the create request carries. It also exposes
 * ProxyAddress, a host:port string computed on read and excluded from JSON. The search request
 * uses nullable fields so any criterion can be left out.
 */
using Newtonsoft.Json;
using System;

namespace DALVIRIX.Common.Model
{
    /// <summary>
    /// 代理分配记录模型
    /// </summary>
    public class ProxyAssignment : BaseModel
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

        /// <summary>代理服务器地址 (IP或域名)</summary>
        [JsonProperty("proxyHost")]
        public string ProxyHost
        {
            get;
            set;
        }

        /// <summary>代理服务器端口号</summary>
        [JsonProperty("proxyPort")]
        public int ProxyPort
        {
            // ProxyAddress joins this with ProxyHost: host proxy and port 8080 give proxy:8080,
            // and an unset pair gives :0.
            get;
            set;
        }

        /// <summary>代理认证用户名</summary>
        [JsonProperty("proxyUsername")]
        public string ProxyUsername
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

        /// <summary>代理分配时间</summary>
        [JsonProperty("assignedTime")]
        public DateTime AssignedTime
        {
            // Non-nullable, so a record without this key deserializes to DateTime.MinValue rather
            // than null.
            get;
            set;
        }

        /// <summary>最后活跃时间</summary>
        [JsonProperty("lastActiveTime")]
        public DateTime LastActiveTime
        {
            get;
            set;
        }

        /// <summary>记录创建时间</summary>
        [JsonProperty("createdOn")]
        public DateTime CreatedOn
        {
            get;
            set;
        }

        /// <summary>创建人ID</summary>
        [JsonProperty("createdBy")]
        public Guid CreatedBy
        {
            // A Guid, unlike the string ids; a JSON value that is not a valid Guid fails
            // deserialization.
            get;
            set;
        }

        /// <summary>记录是否有效</summary>
        [JsonProperty("isActive")]
        public bool IsActive
        {
            get;
            set;
        }

        /// <summary>是否已过期</summary>
        [JsonProperty("isExpired")]
        public bool IsExpired
        {
            // A stored flag; nothing here compares AssignedTime or LastActiveTime to decide it.
            get;
            set;
        }

        /// <summary>状态显示文本</summary>
        [JsonProperty("statusLabel")]
        public string StatusLabel
        {
            // Set apart from Status, so the two can differ unless the writer keeps them aligned.
            get;
            set;
        }

        /// <summary>
        /// 代理地址（只读计算属性）
        /// </summary>
        [JsonIgnore]
        public string ProxyAddress => $"{ProxyHost}:{ProxyPort}";
    }

    /// <summary>
    /// 创建代理分配记录请求
    /// </summary>
    public class CreateProxyAssignmentRequest
    {
        /// <summary>用户ID</summary>
        [JsonProperty("userId")]
        public string UserId
        {
            // Carries only the assignment inputs; status, times, creator and flags are not part of
            // this request.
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

        /// <summary>代理服务器地址</summary>
        [JsonProperty("proxyHost")]
        public string ProxyHost
        {
            get;
            set;
        }

        /// <summary>代理服务器端口</summary>
        [JsonProperty("proxyPort")]
        public int ProxyPort
        {
            // An omitted port deserializes to 0.
            get;
            set;
        }

        /// <summary>代理认证用户名</summary>
        [JsonProperty("proxyUsername")]
        public string ProxyUsername
        {
            get;
            set;
        }
    }

    /// <summary>
    /// 搜索代理分配记录请求
    /// </summary>
    public class SearchProxyAssignmentsRequest
    {
        /// <summary>用户ID</summary>
        [JsonProperty("userId")]
        public string UserId
        {
            // Every member is nullable, so an omitted criterion stays null.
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

        /// <summary>代理Host</summary>
        [JsonProperty("proxyHost")]
        public string ProxyHost
        {
            get;
            set;
        }

        /// <summary>代理用户名</summary>
        [JsonProperty("proxyUsername")]
        public string ProxyUsername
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

        /// <summary>分配时间范围起始</summary>
        [JsonProperty("assignedTimeFrom")]
        public DateTime? AssignedTimeFrom
        {
            // A null bound leaves that side of the range open; nothing here checks that From
            // precedes To.
            get;
            set;
        }

        /// <summary>分配时间范围结束</summary>
        [JsonProperty("assignedTimeTo")]
        public DateTime? AssignedTimeTo
        {
            get;
            set;
        }

        /// <summary>最后活跃时间范围起始</summary>
        [JsonProperty("lastActiveTimeFrom")]
        public DateTime? LastActiveTimeFrom
        {
            get;
            set;
        }

        /// <summary>最后活跃时间范围结束</summary>
        [JsonProperty("lastActiveTimeTo")]
        public DateTime? LastActiveTimeTo
        {
            get;
            set;
        }

        /// <summary>仅查询已过期记录</summary>
        [JsonProperty("isExpiredOnly")]
        public bool? IsExpiredOnly
        {
            // Three states, null, true or false, so an omitted value can be told apart from false.
            get;
            set;
        }
    }
}
