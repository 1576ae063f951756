namespace DALVIRIX.Common.Catalog.GoodsOnCloudNews
{
    /// <summary>
    /// 刷新云上数据请求
    /// </summary>
    public class RefreshGoodsOnCloudNewsRequest
    {
        /// <summary>
        /// 批次号
        /// </summary>
        public string Sn { get; set; }
    }
}
