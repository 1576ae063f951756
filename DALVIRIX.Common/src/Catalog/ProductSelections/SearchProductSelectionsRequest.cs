namespace DALVIRIX.Common.Catalog.ProductSelections
{
    /// <summary>
    /// 查询随机选品配置请求
    /// </summary>
    public class SearchProductSelectionsRequest
    {
        /// <summary>
        /// 平台
        /// </summary>
        public int? Platform { get; set; }

        /// <summary>
        /// 商品ID
        /// </summary>
        public string GoodsId { get; set; }

        /// <summary>
        /// 商品名称（模糊搜索）
        /// </summary>
        public string GoodsName { get; set; }
    }
}
