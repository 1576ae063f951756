namespace DALVIRIX.Common.Catalog.Shops
{
    /// <summary>
    /// 用户店铺传输对象
    /// </summary>
    public class UserShopDto
    {
        /// <summary>
        /// ID
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// 用户ID
        /// </summary>
        public string UserId { get; set; }

        /// <summary>
        /// 店铺ID
        /// </summary>
        public string ShopId { get; set; }

        /// <summary>
        /// 店铺名称
        /// </summary>
        public string ShopName { get; set; }
    }
}
