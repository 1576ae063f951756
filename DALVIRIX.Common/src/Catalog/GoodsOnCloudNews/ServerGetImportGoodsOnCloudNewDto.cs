using DALVIRIX.Common.Model;
using System.Collections.Generic;

namespace DALVIRIX.Common.Catalog.GoodsOnCloudNews
{
    /// <summary>
    /// 交给导入服务的批次
    /// </summary>
    public class ServerGetImportGoodsOnCloudNewDto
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
        /// 待导入的商品明细
        /// </summary>
        public List<GoodsOnCloudNewDetailModel> Details { get; set; }
    }
}
