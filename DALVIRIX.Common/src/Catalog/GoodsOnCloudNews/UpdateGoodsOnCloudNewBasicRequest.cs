namespace DALVIRIX.Common.Catalog.GoodsOnCloudNews
{
    /// <summary>
    /// 更新商品基本信息请求
    /// </summary>
    public class UpdateGoodsOnCloudNewBasicRequest
    {
        /// <summary>
        /// 批次ID
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// 店铺名称
        /// </summary>
        public string ShopName { get; set; }

        /// <summary>
        /// 批次状态
        /// </summary>
        public int Status { get; set; }
    }
}
