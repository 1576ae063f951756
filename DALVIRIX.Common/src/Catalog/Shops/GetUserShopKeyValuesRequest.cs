namespace DALVIRIX.Common.Catalog.Shops
{
    /// <summary>
    /// 查询用户店铺选项请求
    /// </summary>
    public class GetUserShopKeyValuesRequest
    {
        /// <summary>
        /// 用户ID
        /// </summary>
        public string UserId { get; set; }
    }
}
