namespace DALVIRIX.Common.Catalog.UploadLog
{
    /// <summary>
    /// 上传日志请求
    /// </summary>
    public class SaveLogInfoRequest
    {
        /// <summary>
        /// 日志级别
        /// </summary>
        public string Level { get; set; }

        /// <summary>
        /// 日志内容
        /// </summary>
        public string Content { get; set; }
    }
}
