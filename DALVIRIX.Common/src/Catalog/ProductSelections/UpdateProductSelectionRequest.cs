namespace DALVIRIX.Common.Catalog.ProductSelections
{
    /// <summary>
    /// 更新随机选品配置请求
    /// </summary>
    public class UpdateProductSelectionRequest
    {
        /// <summary>
        /// ID
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// 平台
        /// </summary>
        public int Platform { get; set; }

        /// <summary>
        /// 商品ID
        /// </summary>
        public string GoodsId { get; set; }

        /// <summary>
        /// 商品名称
        /// </summary>
        public string GoodsName { get; set; }

        /// <summary>
        /// 商品链接
        /// </summary>
        public string GoodsUrl { get; set; }

        /// <summary>
        /// 商品JSON
        /// </summary>
        public string JsonContent { get; set; }
    }
}
