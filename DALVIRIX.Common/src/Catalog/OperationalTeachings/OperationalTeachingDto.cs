using System;

namespace DALVIRIX.Common.Catalog.OperationalTeachings
{
    /// <summary>
    /// 运营教学附件
    /// </summary>
    public class OperationalTeachingDto
    {
        /// <summary>
        /// ID
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// 文件ID
        /// </summary>
        public string FileId {  get; set; }

        /// <summary>
        /// 文件名
        /// </summary>
        public string FileName {  get; set; }

        /// <summary>
        /// 文件大小
        /// </summary>
        public string FileSize {  get; set; }

        /// <summary>
        /// 描述
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// 类型
        /// </summary>
        public string TeachingType {  get; set; }

        /// <summary>
        /// 上传人ID
        /// </summary>
        public string CreatedBy {  get; set; }

        /// <summary>
        /// 上传时间
        /// </summary>
        public DateTime CreatedOn {  get; set; }
    }
}
