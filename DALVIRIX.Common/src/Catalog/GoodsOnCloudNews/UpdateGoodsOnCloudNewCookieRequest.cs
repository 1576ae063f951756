namespace DALVIRIX.Common.Catalog.GoodsOnCloudNews
{
    /// <summary>
    /// 更新妙手验证请求
    /// </summary>
    public class UpdateGoodsOnCloudNewCookieRequest
    {
        /// <summary>
        /// 店铺名称
        /// </summary>
        public string ShopName { get; set; }

        /// <summary>
        /// 妙手验证
        /// </summary>
        public string MiaoshouCookieValue { get; set; }
    }
}
