namespace DALVIRIX.Common.Catalog.PackageUsage
{
    /// <summary>
    /// 按批次号扣除积分请求
    /// </summary>
    public class DeductPointsRequest
    {
        /// <summary>
        /// 批次号
        /// </summary>
        public string BatchSn { get; set; }
    }
}
