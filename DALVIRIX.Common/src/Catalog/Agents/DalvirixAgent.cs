using DALVIRIX.Common.Model;

namespace DALVIRIX.Common.Catalog.Agents
{
    /// <summary>
    /// 代理商
    /// </summary>
    public class DalvirixAgent : BaseModel
    {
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

        /// <summary>
        /// 代理商级别
        /// </summary>
        public string AgentLevelLabel { get { return AgentLevelHelper.GetLevelName(this.AgentLevel); } }

        /// <summary>
        /// 是否启用
        /// </summary>
        public string ActiveLabel { get { return this.IsActive ? DalvirixConstant.Yes : DalvirixConstant.No; } }

        /// <summary>
        /// Renders a percentage with at most two decimals and no trailing zeros, so 60M gives "60%"
        /// and 12.5M gives "12.5%"; a null ratio renders as an empty string. Each label property
        /// below resolves its ratio before calling this, so the empty string appears only when the
        /// whole fallback chain yields null.
        /// </summary>
        private string FormatRatio(decimal? ratio)
        {
            // Every label below ends its fallback chain in a non-nullable helper value, so this
            // branch is not reached through those labels.
            if (!ratio.HasValue) return "";
            // The format string drops a trailing zero, so 12.50M prints as "12.5", and rounds
            // beyond two places, so 33.333M prints as "33.33".
            return ratio.Value.ToString("0.##") + "%";
        }

        /// <summary>
        /// 首次佣金比例
        /// </summary>
        public string FirstCommissionRatioLabel => FormatRatio(FirstCommissionRatio ?? SplitRatio ?? AgentLevelHelper.GetFirstCommissionRatio(this.AgentLevel));
        /// <summary>
        /// 续费佣金比例
        /// </summary>
        public string RenewalCommissionRatioLabel => FormatRatio(RenewalCommissionRatio ?? AgentLevelHelper.GetRenewalCommissionRatio(this.AgentLevel));

        /// <summary>
        /// 下级续费佣金比例
        /// </summary>
        public string SubordinateRenewalCommissionRatioLabel => FormatRatio(SubordinateRenewalCommissionRatio ?? AgentLevelHelper.GetSubordinateRenewalCommissionRatio(this.AgentLevel));
        /// <summary>
        /// 业绩分成比例
        /// </summary>
        public string SplitRatioLabel => FormatRatio(SplitRatio ?? FirstCommissionRatio ?? AgentLevelHelper.GetFirstCommissionRatio(this.AgentLevel));
    }
}
