namespace DALVIRIX.Common.Catalog.JingdongShopManagements
{
    /// <summary>
    /// 查询关联京东店铺请求
    /// </summary>
    public class SearchJingdongShopManagementsRequest
    {
        /// <summary>
        /// 店铺ID
        /// </summary>
        public string ShopId { get; set; }

        /// <summary>
        /// 店铺名称（模糊搜索）
        /// </summary>
        public string ShopName { get; set; }

        /// <summary>
        /// 是否过期
        /// </summary>
        public bool? IsExpired { get; set; }

        /// <summary>
        /// 是否启用
        /// </summary>
        public bool? IsActive { get; set; }
    }
}
