namespace DALVIRIX.Common.Catalog.PackagePlans
{
    /// <summary>
    /// 查询套餐请求
    /// </summary>
    public class SearchPackagePlansRequest
    {
        /// <summary>
        /// 套餐名称（模糊搜索）
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 是否启用
        /// </summary>
        public bool? IsActive { get; set; }
    }
}
