namespace DALVIRIX.Common.Catalog.GoodsOnCloudNews
{
    /// <summary>
    /// 查询云上数据请求
    /// </summary>
    public class SearchGoodsOnCloudNewsRequest
    {
        /// <summary>
        /// 批次号
        /// </summary>
        public string Sn { get; set; }

        /// <summary>
        /// 店铺名称
        /// </summary>
        public string ShopName { get; set; }

        /// <summary>
        /// 批次状态
        /// </summary>
        public int? Status { get; set; }

        /// <summary>
        /// 平台
        /// </summary>
        public int? Platform { get; set; }

        /// <summary>
        /// 处理结果
        /// </summary>
        public int? Result { get; set; }
    }
}
