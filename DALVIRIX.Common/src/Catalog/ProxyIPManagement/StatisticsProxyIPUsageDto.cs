namespace DALVIRIX.Common.Catalog.ProxyIPManagement
{
    /// <summary>
    /// 代理IP使用情况统计
    /// </summary>
    public class StatisticsProxyIPUsageDto
    {
        /// <summary>
        /// 分配次数
        /// </summary>
        public int AssignedCount { get; set; }

        /// <summary>
        /// 已过期的分配数
        /// </summary>
        public int ExpiredCount { get; set; }

        /// <summary>
        /// 分配失败次数
        /// </summary>
        public int FailedCount { get; set; }
    }
}
