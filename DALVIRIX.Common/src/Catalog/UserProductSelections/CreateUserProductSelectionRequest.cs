namespace DALVIRIX.Common.Catalog.UserProductSelections
{
    /// <summary>
    /// 创建用户选品配置请求
    /// </summary>
    public class CreateUserProductSelectionRequest
    {
        /// <summary>
        /// 选品配置ID
        /// </summary>
        public string ProductSelectionId { get; set; }

        /// <summary>
        /// 使用该配置的云上批次号
        /// </summary>
        public string Sn { get; set; }

        /// <summary>
        /// 状态
        /// </summary>
        public int Status { get; set; }
    }
}
