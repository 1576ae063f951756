namespace DALVIRIX.Common.Catalog.PromiseData
{
    /// <summary>
    /// 查询承诺数据请求
    /// </summary>
    public class GetPromiseDataRequest
    {
        /// <summary>
        /// 店铺ID
        /// </summary>
        public string ShopId { get; set; }
    }
}
