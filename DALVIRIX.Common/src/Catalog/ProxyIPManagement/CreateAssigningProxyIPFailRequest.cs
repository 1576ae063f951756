namespace DALVIRIX.Common.Catalog.ProxyIPManagement
{
    /// <summary>
    /// 创建分配代理IP失败数据请求
    /// </summary>
    public class CreateAssigningProxyIPFailRequest
    {
        /// <summary>
        /// 用户ID
        /// </summary>
        public string UserId { get; set; }

        /// <summary>
        /// 失败原因
        /// </summary>
        public string FailReason { get; set; }
    }
}
