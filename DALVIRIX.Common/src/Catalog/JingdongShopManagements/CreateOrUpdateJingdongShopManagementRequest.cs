namespace DALVIRIX.Common.Catalog.JingdongShopManagements
{
    /// <summary>
    /// 创建或更新关联京东店铺请求
    /// </summary>
    public class CreateOrUpdateJingdongShopManagementRequest
    {
        /// <summary>
        /// ID（为空时创建）
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// 店铺ID
        /// </summary>
        public string ShopId { get; set; }

        /// <summary>
        /// 店铺名称
        /// </summary>
        public string ShopName { get; set; }

        /// <summary>
        /// 登录账号
        /// </summary>
        public string LoginedAccount { get; set; }

        /// <summary>
        /// 妙手验证
        /// </summary>
        public string MiaoshouCookieValue { get; set; }

        /// <summary>
        /// 是否过期
        /// </summary>
        public bool IsExpired { get; set; }

        /// <summary>
        /// 是否启用
        /// </summary>
        public bool IsActive { get; set; }
    }
}
