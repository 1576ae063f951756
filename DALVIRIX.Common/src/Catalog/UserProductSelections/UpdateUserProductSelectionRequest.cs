namespace DALVIRIX.Common.Catalog.UserProductSelections
{
    /// <summary>
    /// 更新用户选品配置状态请求
    /// </summary>
    public class UpdateUserProductSelectionRequest
    {
        /// <summary>
        /// ID
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// 状态
        /// </summary>
        public int Status { get; set; }
    }
}
