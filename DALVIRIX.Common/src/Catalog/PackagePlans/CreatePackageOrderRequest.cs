namespace DALVIRIX.Common.Catalog.PackagePlans
{
    /// <summary>
    /// 创建套餐订单请求
    /// </summary>
    public class CreatePackageOrderRequest
    {
        /// <summary>
        /// 套餐ID
        /// </summary>
        public string PackagePlanId { get; set; }
    }
}
