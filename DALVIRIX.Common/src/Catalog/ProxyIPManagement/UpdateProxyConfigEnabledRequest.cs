namespace DALVIRIX.Common.Catalog.ProxyIPManagement
{
    /// <summary>
    /// 更新代理IP启用状态请求
    /// </summary>
    public class UpdateProxyConfigEnabledRequest
    {
        /// <summary>
        /// 代理IP配置ID
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// 是否启用
        /// </summary>
        public bool IsEnabled { get; set; }
    }
}
