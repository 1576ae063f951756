using DALVIRIX.Common.Model;
using System.Collections.Generic;

namespace DALVIRIX.Common.Catalog.GoodsOnCloudNews
{
    /// <summary>
    /// 创建云上数据(完整)请求
    /// </summary>
    public class CreateGoodsOnCloudNewFullRequest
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
        /// 批次状态
        /// </summary>
        public int Status { get; set; }

        /// <summary>
        /// 商品明细
        /// </summary>
        public List<CreateGoodsOnCloudNewDetailModel> Details { get; set; }
    }
}
