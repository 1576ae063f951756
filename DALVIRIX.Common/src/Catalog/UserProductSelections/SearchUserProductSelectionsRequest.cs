namespace DALVIRIX.Common.Catalog.UserProductSelections
{
    /// <summary>
    /// 查询用户选品配置请求
    /// </summary>
    public class SearchUserProductSelectionsRequest
    {
        /// <summary>
        /// 选品配置ID
        /// </summary>
        public string ProductSelectionId { get; set; }

        /// <summary>
        /// 云上批次号
        /// </summary>
        public string Sn { get; set; }

        /// <summary>
        /// 状态
        /// </summary>
        public int? Status { get; set; }
    }
}
