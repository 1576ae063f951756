/*
 * Maps the agent level codes "1" and "2" to display names and default commission percentages,
 * which DalvirixAgent falls back to when its own ratios are null. GetFirstCommissionRatio and
 * GetLevelName treat any code other than "2", including null, as "1".
 * GetSubordinateRenewalCommissionRatio does the reverse and gives its rate only for an exact "1".
 * So an unknown code gets 60 as its first ratio but 0 as its subordinate ratio.
 */
using DALVIRIX.Common.Model;
using System.Collections.Generic;

namespace DALVIRIX.Common.Catalog.Agents
{
    /// <summary>
    /// 代理商级别工具类
    /// </summary>
    public static class AgentLevelHelper
    {
        /// <summary>
        /// 代理商级别 - 代理商
        /// </summary>
        public const string Agent = "1";

        /// <summary>
        /// 代理商级别 - 推广员
        /// </summary>
        public const string Promoter = "2";

        /// <summary>
        /// 首次佣金比例（代理商）
        /// </summary>
        public static readonly decimal AgentFirstCommissionRatio = 60M;

        /// <summary>
        /// 首次佣金比例（推广员）
        /// </summary>
        public static readonly decimal PromoterFirstCommissionRatio = 40M;

        /// <summary>
        /// 续费佣金比例
        /// </summary>
        public static readonly decimal RenewalCommissionRatio = 20M;

        /// <summary>
        /// 对下级推广员续费产品的佣金（10%）
        /// </summary>
        public static readonly decimal AgentSubordinateRenewalCommissionRatio = 10M;

        /// <summary>
        /// 推广员无此项
        /// </summary>
        public static readonly decimal DefaultSubordinateRenewalCommissionRatio = 0;

        /// <summary>
        /// 获取代理商级别数据源
        /// </summary>
        /// <param name="includeEmpty">是否包含空项</param>
        public static List<KeyValue> GetLevelDataSource(bool includeEmpty = false)
        {
            var list = new List<KeyValue>();
            // The leading entry has a null key and a null name, and is added only when
            // includeEmpty is true.
            if (includeEmpty) list.Add(new KeyValue(null, null));
            list.Add(new KeyValue(Agent, "代理商"));      // 级别1：代理商
            list.Add(new KeyValue(Promoter, "推广员"));    // 级别2：推广员
            // Each call builds a new list, so a caller's changes don't reach other callers.
            return list;
        }

        /// <summary>
        /// 获取首次佣金比例
        /// </summary>
        public static decimal GetFirstCommissionRatio(string level)
            => level == Promoter ? PromoterFirstCommissionRatio : AgentFirstCommissionRatio;
            
        /// <summary>
        /// 获取续费业绩分成比例
        /// </summary>
        public static decimal GetRenewalCommissionRatio(string level)
        {
            // The level is ignored here, so every level, including null, gets 20.
            return RenewalCommissionRatio;
        }
           
        /// <summary>
        /// 获取对下级续费产品的业绩分成比例
        /// </summary>
        public static decimal GetSubordinateRenewalCommissionRatio(string level)
        {
            // Only an exact "1" gets 10. "2", null or any other code gets 0.
            return level == Agent ? AgentSubordinateRenewalCommissionRatio : DefaultSubordinateRenewalCommissionRatio;
        }

        /// <summary>
        /// 获取级别名称
        /// </summary>
        public static string GetLevelName(string level)
            => level == Promoter ? "推广员" : "代理商";
    }
}
