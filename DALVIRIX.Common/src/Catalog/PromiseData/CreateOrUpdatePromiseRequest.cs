namespace DALVIRIX.Common.Catalog.PromiseData
{
    /// <summary>
    /// 创建或更新承诺数据请求
    /// </summary>
    public class CreateOrUpdatePromiseRequest
    {
        /// <summary>
        /// 店铺ID
        /// </summary>
        public string ShopId { get; set; }

        /// <summary>
        /// 承诺内容JSON
        /// </summary>
        public string JsonContent { get; set; }
    }
}
