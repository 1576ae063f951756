using System.Collections.Generic;

namespace DALVIRIX.Common.Catalog.GoodsOnCloudNews
{
    /// <summary>
    /// 创建云上数据请求
    /// </summary>
    public class CreateGoodsOnCloudNewRequest
    {
        /// <summary>
        /// 批次号
        /// </summary>
        public string Sn { get; set; }

        /// <summary>
        /// 店铺名称
        /// </summary>
        public string ShopName { get; set; }

        /// <summary>
        /// 妙手验证
        /// </summary>
        public string MiaoshouCookieValue { get; set; }

        /// <summary>
        /// 商品链接，一条链接一条明细
        /// </summary>
        public List<string> Links { get; set; }
    }
}
