namespace DALVIRIX.Common.Catalog.Shops
{
    /// <summary>
    /// 店铺传输对象
    /// </summary>
    public class ShopDto
    {
        /// <summary>
        /// ID
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// 店铺名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 父店铺ID
        /// </summary>
        public string ParentId { get; set; }

        /// <summary>
        /// 描述
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// 是否启用
        /// </summary>
        public bool IsActive { get; set; }
    }
}
