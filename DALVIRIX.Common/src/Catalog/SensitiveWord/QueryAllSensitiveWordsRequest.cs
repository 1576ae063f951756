namespace DALVIRIX.Common.Catalog.SensitiveWord
{
    /// <summary>
    /// 查询全部敏感词请求
    /// </summary>
    public class QueryAllSensitiveWordsRequest
    {
        /// <summary>
        /// 分类
        /// </summary>
        public string Category { get; set; }
    }
}
