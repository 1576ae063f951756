using System.Collections.Generic;

namespace DALVIRIX.Common.Catalog.UserProductSelections
{
    /// <summary>
    /// 批量删除用户选品配置请求
    /// </summary>
    public class DeleteBatchUserProductSelectionRequest
    {
        /// <summary>
        /// 用户选品配置ID列表
        /// </summary>
        public List<string> Ids { get; set; }
    }
}
