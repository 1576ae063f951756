using System;

namespace DALVIRIX.Common.Catalog.ProxyIPManagement
{
    /// <summary>
    /// 分配代理IP失败数据
    /// </summary>
    public class AssigningProxyIPFailDto
    {
        /// <summary>
        /// ID
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// 用户ID
        /// </summary>
        public string UserId { get; set; }

        /// <summary>
        /// 失败原因
        /// </summary>
        public string FailReason { get; set; }

        /// <summary>
        /// 记录时间
        /// </summary>
        public DateTime CreatedOn { get; set; }
    }
}
