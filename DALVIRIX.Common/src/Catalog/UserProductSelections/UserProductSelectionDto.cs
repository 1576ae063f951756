using System;

namespace DALVIRIX.Common.Catalog.UserProductSelections
{
    /// <summary>
    /// 用户选品配置
    /// </summary>
    public class UserProductSelectionDto
    {
        /// <summary>
        /// ID
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// 用户ID
        /// </summary>
        public string UserId { get; set; }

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

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreatedOn { get; set; }
    }
}
