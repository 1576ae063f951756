namespace DALVIRIX.Common.Catalog.GoodsOnCloudNews
{
    /// <summary>
    /// 查询云上服务请求
    /// </summary>
    public class SearchGoodsOnCloudNewServersRequest
    {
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
        public int? Platform { get; set; }

        /// <summary>
        /// 状态
        /// </summary>
        public int? Status { get; set; }
    }
}
