namespace DALVIRIX.Common.Catalog.PackagePlans
{
    /// <summary>
    /// 支付套餐订单请求
    /// </summary>
    public class PayPackageOrderRequest
    {
        /// <summary>
        /// 支付渠道
        /// </summary>
        public string PayChannel { get; set; }
    }
}
