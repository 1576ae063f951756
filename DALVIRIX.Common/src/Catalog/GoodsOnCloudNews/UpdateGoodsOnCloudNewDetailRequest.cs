namespace DALVIRIX.Common.Catalog.GoodsOnCloudNews
{
    /// <summary>
    /// 更新商品细节请求
    /// </summary>
    public class UpdateGoodsOnCloudNewDetailRequest
    {
        /// <summary>
        /// 明细ID
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// 商品ID
        /// </summary>
        public string GoodsId { get; set; }

        /// <summary>
        /// 商品名称
        /// </summary>
        public string GoodsName { get; set; }

        /// <summary>
        /// 处理结果
        /// </summary>
        public int Result { get; set; }

        /// <summary>
        /// 商品JSON
        /// </summary>
        public string JsonContent { get; set; }

        /// <summary>
        /// 发布状态
        /// </summary>
        public int Status { get; set; }
    }
}
