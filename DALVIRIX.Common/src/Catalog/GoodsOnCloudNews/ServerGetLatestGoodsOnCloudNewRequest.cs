namespace DALVIRIX.Common.Catalog.GoodsOnCloudNews
{
    /// <summary>
    /// 获取最新商品数据请求
    /// </summary>
    public class ServerGetLatestGoodsOnCloudNewRequest
    {
        /// <summary>
        /// 服务ID
        /// </summary>
        public string ServerId { get; set; }

        /// <summary>
        /// 平台
        /// </summary>
        public int Platform { get; set; }
    }
}
