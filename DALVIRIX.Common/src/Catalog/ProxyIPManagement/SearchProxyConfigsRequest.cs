using DALVIRIX.Common.Model;

namespace DALVIRIX.Common.Catalog.ProxyIPManagement
{
    /// <summary>
    /// 查询代理IP配置请求
    /// </summary>
    public class SearchProxyConfigsRequest
    {
        /// <summary>
        /// 代理服务器地址
        /// </summary>
        public string ProxyHost { get; set; }

        /// <summary>
        /// 代理类型
        /// </summary>
        public ProxyTypeEnum? ProxyType { get; set; }

        /// <summary>
        /// 是否启用
        /// </summary>
        public bool? IsEnabled { get; set; }
    }
}
