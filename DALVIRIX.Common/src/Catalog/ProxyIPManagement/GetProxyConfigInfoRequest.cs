namespace DALVIRIX.Common.Catalog.ProxyIPManagement
{
    /// <summary>
    /// 分页查询代理IP配置请求
    /// </summary>
    public class GetProxyConfigInfoRequest
    {
        /// <summary>
        /// 代理服务器地址
        /// </summary>
        public string ProxyHost { get; set; }

        /// <summary>
        /// 是否启用
        /// </summary>
        public bool? IsEnabled { get; set; }

        /// <summary>
        /// 页码（从1开始）
        /// </summary>
        public int PageNumber { get; set; }

        /// <summary>
        /// 每页条数
        /// </summary>
        public int PageSize { get; set; }
    }
}
