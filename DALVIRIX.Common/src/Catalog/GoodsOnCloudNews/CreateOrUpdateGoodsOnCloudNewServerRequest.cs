namespace DALVIRIX.Common.Catalog.GoodsOnCloudNews
{
    /// <summary>
    /// 创建或更新云上服务请求
    /// </summary>
    public class CreateOrUpdateGoodsOnCloudNewServerRequest
    {
        /// <summary>
        /// ID（为空时按服务ID创建或更新）
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// 服务ID
        /// </summary>
        public string ServerId { get; set; }

        /// <summary>
        /// 服务类型
        /// </summary>
        public string ServerType { get; set; }

        /// <summary>
        /// 平台
        /// </summary>
        public int Platform { get; set; }

        /// <summary>
        /// 成功数
        /// </summary>
        public int Success { get; set; }

        /// <summary>
        /// 失败数
        /// </summary>
        public int Failure { get; set; }

        /// <summary>
        /// 状态
        /// </summary>
        public int Status { get; set; }
    }
}
