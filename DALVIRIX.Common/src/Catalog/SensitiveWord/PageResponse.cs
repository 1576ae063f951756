using System.Collections.Generic;

namespace DALVIRIX.Common.Catalog.SensitiveWord
{
    /// <summary>
    /// 分页查询结果
    /// </summary>
    public class PageResponse<T>
    {
        /// <summary>
        /// 当前页数据
        /// </summary>
        public List<T> Items { get; set; }

        /// <summary>
        /// 总条数
        /// </summary>
        public int TotalCount { get; set; }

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
