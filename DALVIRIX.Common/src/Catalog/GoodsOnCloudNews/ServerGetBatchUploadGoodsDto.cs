namespace DALVIRIX.Common.Catalog.GoodsOnCloudNews
{
    /// <summary>
    /// 待上货的云上商品
    /// </summary>
    public class ServerGetBatchUploadGoodsDto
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
        /// 店铺名称
        /// </summary>
        public string ShopName { get; set; }

        /// <summary>
        /// 商品链接
        /// </summary>
        public string Link { get; set; }

        /// <summary>
        /// 商品ID
        /// </summary>
        public string GoodsId { get; set; }

        /// <summary>
        /// 平台
        /// </summary>
        public int Platform { get; set; }

        /// <summary>
        /// 商品JSON
        /// </summary>
        public string JsonContent { get; set; }

        /// <summary>
        /// 发布状态
        /// </summary>
        public int Status { get; set; }
    }
}
