namespace DALVIRIX.Common.Catalog.GoodsOnCloudNews
{
    /// <summary>
    /// 交给抓取服务的商品
    /// </summary>
    public class ServerGetLatestGoodsOnCloudNewDto
    {
        /// <summary>
        /// 明细ID
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// 批次号
        /// </summary>
        public string Sn { get; set; }

        /// <summary>
        /// 商品链接
        /// </summary>
        public string Link { get; set; }

        /// <summary>
        /// 平台
        /// </summary>
        public int Platform { get; set; }
    }
}
