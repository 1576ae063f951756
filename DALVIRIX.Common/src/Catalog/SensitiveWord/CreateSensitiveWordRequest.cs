namespace DALVIRIX.Common.Catalog.SensitiveWord
{
    /// <summary>
    /// 新增敏感词请求
    /// </summary>
    public class CreateSensitiveWordRequest
    {
        /// <summary>
        /// 敏感词
        /// </summary>
        public string Word { get; set; }

        /// <summary>
        /// 分类
        /// </summary>
        public string Category { get; set; }
    }
}
