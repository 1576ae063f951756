using System;

namespace DALVIRIX.Common.Catalog.UploadLog
{
    /// <summary>
    /// 上传日志结果
    /// </summary>
    public class UploadLogResultDto
    {
        /// <summary>
        /// 日志ID
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// 保存的日志内容长度
        /// </summary>
        public int Length { get; set; }

        /// <summary>
        /// 保存时间
        /// </summary>
        public DateTime SavedOn { get; set; }
    }
}
