using System;

namespace DALVIRIX.Common.Catalog.ProxyIPManagement
{
    /// <summary>
    /// 统计代理IP使用情况请求
    /// </summary>
    public class StatisticsProxyIPUsageRequest
    {
        /// <summary>
        /// 起始时间
        /// </summary>
        public DateTime? StartTime { get; set; }

        /// <summary>
        /// 结束时间
        /// </summary>
        public DateTime? EndTime { get; set; }
    }
}
