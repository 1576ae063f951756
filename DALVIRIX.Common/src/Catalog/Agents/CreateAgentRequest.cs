namespace DALVIRIX.Common.Catalog.Agents
{
    /// <summary>
    /// 代理商项目创建请求
    /// </summary>
    public class CreateAgentRequest
    {
        /// <summary>
        /// ID
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// 代理商名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 密码
        /// </summary>
        public string Password { get; set; }

        /// <summary>
        /// 确认密码
        /// </summary>
        public string ConfirmPassword { get; set; }

        /// <summary>
        /// 联系电话
        /// </summary>
        public string PhoneNumber { get; set; }

        /// <summary>
        /// 推荐码
        /// </summary>
        public string InvitationCode { get; set; }

        /// <summary>
        /// 代理商级别 1 代理商 2 推广员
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
