namespace DALVIRIX.Common.Catalog.PackagePlans
{
    /// <summary>
    /// 创建或更新套餐请求
    /// </summary>
    public class CreatePackagePlanRequest
    {
        /// <summary>
        /// ID（为空时创建）
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// 套餐名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 积分
        /// </summary>
        public int Points { get; set; }

        /// <summary>
        /// 价格
        /// </summary>
        public decimal Price { get; set; }

        /// <summary>
        /// 分润类型
        /// </summary>
        public SplitMode SplitMode { get; set; }

        /// <summary>
        /// 是否启用
        /// </summary>
        public bool IsActive { get; set; }
    }
}
