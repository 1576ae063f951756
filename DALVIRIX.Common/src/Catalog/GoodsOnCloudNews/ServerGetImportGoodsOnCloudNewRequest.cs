namespace DALVIRIX.Common.Catalog.GoodsOnCloudNews
{
    /// <summary>
    /// 获取待导入商品请求
    /// </summary>
    public class ServerGetImportGoodsOnCloudNewRequest
    {
        /// <summary>
        /// 服务ID
        /// </summary>
        public string ServerId { get; set; }
    }
}
