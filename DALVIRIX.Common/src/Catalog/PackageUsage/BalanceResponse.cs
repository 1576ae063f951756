namespace DALVIRIX.Common.Catalog.PackageUsage
{
    /// <summary>
    /// 积分余额
    /// </summary>
    public class BalanceResponse
    {
        /// <summary>
        /// 已支付订单的积分
        /// </summary>
        public int TotalPoints { get; set; }

        /// <summary>
        /// 已扣除积分
        /// </summary>
        public int UsedPoints { get; set; }

        /// <summary>
        /// 积分余额
        /// </summary>
        public int Balance { get; set; }
    }
}
