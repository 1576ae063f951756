using System.Collections.Generic;

namespace DALVIRIX.Common.Catalog.SensitiveWord
{
    /// <summary>
    /// 批量删除敏感词请求
    /// </summary>
    public class BatchDeleteSensitiveWordRequest
    {
        /// <summary>
        /// 敏感词ID列表
        /// </summary>
        public List<string> Ids { get; set; }
    }
}
