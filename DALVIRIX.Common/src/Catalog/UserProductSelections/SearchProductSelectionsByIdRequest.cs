using System.Collections.Generic;

namespace DALVIRIX.Common.Catalog.UserProductSelections
{
    /// <summary>
    /// 根据ID查询选品配置请求
    /// </summary>
    public class SearchProductSelectionsByIdRequest
    {
        /// <summary>
        /// 选品配置ID列表
        /// </summary>
        public List<string> Ids { get; set; }
    }
}
