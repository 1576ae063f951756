namespace DALVIRIX.Common.Catalog.GoodsOnCloudNews
{
    /// <summary>
    /// 根据批次号更新商品JSON请求
    /// </summary>
    public class UpdateJsonContentBySNRequest
    {
        /// <summary>
        /// 批次号
        /// </summary>
        public string Sn { get; set; }

        /// <summary>
        /// 商品ID
        /// </summary>
        public string GoodsId { get; set; }

        /// <summary>
        /// 商品JSON
        /// </summary>
        public string JsonContent { get; set; }
    }
}
