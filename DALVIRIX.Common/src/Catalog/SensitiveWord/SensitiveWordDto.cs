using System;

namespace DALVIRIX.Common.Catalog.SensitiveWord
{
    /// <summary>
    /// 敏感词传输对象
    /// </summary>
    public class SensitiveWordDto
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

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreatedOn { get; set; }
    }
}
