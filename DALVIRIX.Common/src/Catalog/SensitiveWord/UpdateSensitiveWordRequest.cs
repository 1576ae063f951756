namespace DALVIRIX.Common.Catalog.SensitiveWord
{
    /// <summary>
    /// 更新敏感词请求
    /// </summary>
    public class UpdateSensitiveWordRequest
    {
        /// <summary>
        /// ID
        /// </summary>
        public string Id { get; set; }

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
