/*
 * Request body with camelCase field names set by Json.NET attributes, carrying the new proxy host,
 * port and user name, status, last active time and active flag of an assignment record.
 */
using Newtonsoft.Json;
using System;

namespace DALVIRIX.Common.Model
{
    /// <summary>
    /// 更新代理分配记录请求
    /// </summary>
    public class UpdateProxyAssignmentRequest
    {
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
            // A port that is never set is sent as 0, since the property is a plain int.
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

        /// <summary>最后活跃时间</summary>
        [JsonProperty("lastActiveTime")]
        public DateTime LastActiveTime
        {
            // Never null: a time that is never set goes out as DateTime.MinValue.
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
    }
}
