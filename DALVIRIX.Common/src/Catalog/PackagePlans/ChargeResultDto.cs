namespace DALVIRIX.Common.Catalog.PackagePlans
{
    /// <summary>
    /// 收银台响应
    /// </summary>
    public class ChargeResultDto
    {
        /// <summary>
        /// 订单ID
        /// </summary>
        public string OrderId { get; set; }

        /// <summary>
        /// 是否已支付
        /// </summary>
        public bool IsPaid { get; set; }

        /// <summary>
        /// 提示信息
        /// </summary>
        public string Message { get; set; }
    }
}
