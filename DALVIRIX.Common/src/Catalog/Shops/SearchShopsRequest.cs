namespace DALVIRIX.Common.Catalog.Shops
{
    /// <summary>
    /// 查询店铺请求
    /// </summary>
    public class SearchShopsRequest
    {
        /// <summary>
        /// 店铺名称（模糊搜索）
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 父店铺ID
        /// </summary>
        public string ParentId { get; set; }

        /// <summary>
        /// 是否启用
        /// </summary>
        public bool? IsActive { get; set; }
    }
}
