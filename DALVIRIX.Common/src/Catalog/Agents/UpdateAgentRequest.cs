using System;

namespace DALVIRIX.Common.Catalog.Agents
{
    /// <summary>
    /// 更新代理商请求
    /// </summary>
    public class UpdateAgentRequest
    {
        /// <summary>
        /// 代理商ID
        /// </summary>
        public Guid Id { get; set; }

        /// <summary>
        /// 代理商名称（复用登录账户名称）
        /// </summary>
        public string Name { get; set; } = string.Empty;

        /// <summary>
        /// 联系电话
        /// </summary>
        public string PhoneNumber { get; set; } = string.Empty;

        /// <summary>
        /// 首次佣金比例（%）
        /// </summary>
        public decimal FirstCommissionRatio { get; set; }

        /// <summary>
        /// 续费佣金比例（%）
        /// </summary>
        public decimal RenewalCommissionRatio { get; set; }

        /// <summary>
        /// 下级续费佣金比例（%）
        /// </summary>
        public decimal SubordinateRenewalCommissionRatio { get; set; }

        /// <summary>
        /// 业绩分成比例（%）
        /// </summary>
        public decimal SplitRatio { get; set; }

        /// <summary>
        /// 是否启用
        /// </summary>
        public bool IsActive { get; set; }

        /// <summary>
        /// 推荐码
        /// </summary>
        public string InvitationCode { get; set; } = string.Empty;

        /// <summary>
        /// 代理商级别 1 代理商 2 推广员
        /// </summary>
        public string AgentLevel { get; set; } = string.Empty;

        /// <summary>
        /// 上级代理商ID
        /// </summary>
        public string ParentAgentId { get; set; } = string.Empty;

        /// <summary>
        /// 上级代理商名称
        /// </summary>
        public string ParentAgentName { get; set; } = string.Empty;
    }
}
