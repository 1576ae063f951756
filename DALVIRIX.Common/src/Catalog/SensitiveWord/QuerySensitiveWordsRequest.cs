namespace DALVIRIX.Common.Catalog.SensitiveWord
{
    /// <summary>
    /// 分页查询敏感词请求
    /// </summary>
    public class QuerySensitiveWordsRequest
    {
        /// <summary>
        /// 敏感词（模糊搜索）
        /// </summary>
        public string Word { get; set; }

        /// <summary>
        /// 分类
        /// </summary>
        public string Category { get; set; }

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
