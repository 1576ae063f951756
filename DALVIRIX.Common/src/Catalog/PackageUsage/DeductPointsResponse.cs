namespace DALVIRIX.Common.Catalog.PackageUsage
{
    /// <summary>
    /// 扣除积分结果
    /// </summary>
    public class DeductPointsResponse
    {
        /// <summary>
        /// 是否成功
        /// </summary>
        public bool Success { get; set; }

        /// <summary>
        /// 本次扣除积分
        /// </summary>
        public int DeductedPoints { get; set; }

        /// <summary>
        /// 扣除后余额
        /// </summary>
        public int Balance { get; set; }

        /// <summary>
        /// 提示信息
        /// </summary>
        public string Message { get; set; }
    }
}
