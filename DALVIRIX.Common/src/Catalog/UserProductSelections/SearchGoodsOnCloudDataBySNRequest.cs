namespace DALVIRIX.Common.Catalog.UserProductSelections
{
    /// <summary>
    /// 根据批次号查询云上商品请求
    /// </summary>
    public class SearchGoodsOnCloudDataBySNRequest
    {
        /// <summary>
        /// 云上批次号
        /// </summary>
        public string Sn { get; set; }
    }
}
