namespace DALVIRIX.Common.Catalog.GoodsOnCloudNews
{
    /// <summary>
    /// 根据发布状态查询云上数据请求
    /// </summary>
    public class GetGoodsOnCloudNewByFilterRequest
    {
        /// <summary>
        /// 批次号
        /// </summary>
        public string Sn { get; set; }

        /// <summary>
        /// 发布状态
        /// </summary>
        public int Status { get; set; }
    }
}
