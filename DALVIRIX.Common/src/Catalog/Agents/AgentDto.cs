namespace DALVIRIX.Common.Catalog.Agents
{
    /// <summary>
    /// 代理商项目传输对象
    /// </summary>
    public class AgentDto
    {
        /// <summary>
        /// ID
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// 代理商名称
        /// </summary>
        public string AgentName { get; set; }

        /// <summary>
        /// 联系人
        /// </summary>
        public string ContactPerson { get; set; }

        /// <summary>
        /// 联系电话
        /// </summary>
        public string Phone { get; set; }

        /// <summary>
        /// 电子邮箱
        /// </summary>
        public string Email { get; set; }

        /// <summary>
        /// 地址
        /// </summary>
        public string Address { get; set; }

        /// <summary>
        /// 推荐码
        /// </summary>
        public string InvitationCode { get; set; }

        /// <summary>
        /// 代理商级别
        /// </summary>
        public string AgentLevel { get; set; }

        /// <summary>
        /// 上级代理商ID
        /// </summary>
        public string ParentAgentId { get; set; }

        /// <summary>
        /// 上级代理商名称
        /// </summary>
        public string ParentAgentName { get; set; }

        /// <summary>
        /// 首次佣金比例（%）
        /// </summary>
        public decimal? FirstCommissionRatio { get; set; }

        /// <summary>
        /// 续费佣金比例（%）
        /// </summary>
        public decimal? RenewalCommissionRatio { get; set; }

        /// <summary>
        /// 下级续费佣金比例（%）
        /// </summary>
        public decimal? SubordinateRenewalCommissionRatio { get; set; }

        /// <summary>
        /// 业绩分成比例（%）
        /// </summary>
        public decimal? SplitRatio { get; set; }

        /// <summary>
        /// 是否启用
        /// </summary>
        public bool IsActive { get; set; }
    }
}
