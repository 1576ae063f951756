namespace DALVIRIX.Common.Catalog.Shops
{
    /// <summary>
    /// 查询用户店铺请求
    /// </summary>
    public class SearchUserShopsRequest
    {
        /// <summary>
        /// 用户ID
        /// </summary>
        public string UserId { get; set; }

        /// <summary>
        /// 店铺名称（模糊搜索）
        /// </summary>
        public string ShopName { get; set; }
    }
}
