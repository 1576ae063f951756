namespace DALVIRIX.Common.Tool
{
    /// <summary>
    /// Numbers run from 1 to 7. Each member gets its own number, so adding a type means taking 8
    /// rather than reusing an existing value.
    /// </summary>
    public enum DalvirixSnType
    {
        /// <summary>
        /// 默认
        /// </summary>
        Default = 1,

        /// <summary>
        /// 账户提现
        /// </summary>
        ApplyCash = 2,

        /// <summary>
        /// 商品上下架
        /// </summary>
        Commodity = 3,

        /// <summary>
        /// 出库管理
        /// </summary>
        Outbound = 4,

        /// <summary>
        /// 入库管理
        /// </summary>
        Warehousing = 5,

        /// <summary>
        /// 商品流转
        /// </summary>
        CommodityTransfer = 6,

        /// <summary>
        /// 宝贝上云
        /// </summary>
        GoodsOnCloud = 7
    }
}
