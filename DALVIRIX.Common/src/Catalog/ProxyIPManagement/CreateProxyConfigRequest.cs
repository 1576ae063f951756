using DALVIRIX.Common.Model;

namespace DALVIRIX.Common.Catalog.ProxyIPManagement
{
    /// <summary>
    /// 创建代理IP配置请求
    /// </summary>
    public class CreateProxyConfigRequest
    {
        /// <summary>
        /// 代理服务器地址
        /// </summary>
        public string ProxyHost { get; set; }

        /// <summary>
        /// 代理服务器端口
        /// </summary>
        public int ProxyPort { get; set; }

        /// <summary>
        /// 代理认证用户名
        /// </summary>
        public string ProxyUsername { get; set; }

        /// <summary>
        /// 代理认证密码
        /// </summary>
        public string ProxyPassword { get; set; }

        /// <summary>
        /// 代理类型
        /// </summary>
        public ProxyTypeEnum ProxyType { get; set; }

        /// <summary>
        /// 是否启用
        /// </summary>
        public bool IsEnabled { get; set; }
    }
}
