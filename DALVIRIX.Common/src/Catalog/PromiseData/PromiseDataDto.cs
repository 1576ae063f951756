using System;

namespace DALVIRIX.Common.Catalog.PromiseData
{
    /// <summary>
    /// 承诺数据
    /// </summary>
    public class PromiseDataDto
    {
        /// <summary>
        /// ID
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// 店铺ID
        /// </summary>
        public string ShopId { get; set; }

        /// <summary>
        /// 承诺内容JSON
        /// </summary>
        public string JsonContent { get; set; }

        /// <summary>
        /// 更新时间
        /// </summary>
        public DateTime LastModifiedOn { get; set; }
    }
}
