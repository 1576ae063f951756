using System;

namespace DALVIRIX.Common.Catalog.PackagePlans
{
    /// <summary>
    /// 套餐订单
    /// </summary>
    public class PackageOrderDto
    {
        /// <summary>
        /// 订单ID
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// 套餐ID
        /// </summary>
        public string PackagePlanId { get; set; }

        /// <summary>
        /// 积分
        /// </summary>
        public int Points { get; set; }

        /// <summary>
        /// 金额
        /// </summary>
        public decimal Amount { get; set; }

        /// <summary>
        /// 是否已支付
        /// </summary>
        public bool IsPaid { get; set; }

        /// <summary>
        /// 是否已确认拆分
        /// </summary>
        public bool IsSplitConfirmed { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreatedOn { get; set; }
    }
}
