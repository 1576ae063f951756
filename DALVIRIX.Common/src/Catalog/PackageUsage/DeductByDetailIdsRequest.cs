using System.Collections.Generic;

namespace DALVIRIX.Common.Catalog.PackageUsage
{
    /// <summary>
    /// 按使用记录ID扣除积分请求
    /// </summary>
    public class DeductByDetailIdsRequest
    {
        /// <summary>
        /// 使用记录ID列表
        /// </summary>
        public List<string> DetailIds { get; set; }
    }
}
