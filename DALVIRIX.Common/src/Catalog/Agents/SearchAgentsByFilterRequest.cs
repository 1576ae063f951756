namespace DALVIRIX.Common.Catalog.Agents
{
    /// <summary>
    /// 查询代理商的数据传输对象
    /// </summary>
    public class SearchAgentsByFilterRequest
    {
        /// <summary>
        /// 代理商名称（模糊搜索）
        /// </summary>
        public string AgentName { get; set; }

        /// <summary>
        /// 联系电话
        /// </summary>
        public string Phone { get; set; }

        /// <summary>
        /// 代理商级别
        /// </summary>
        public string AgentLevel { get; set; }

        /// <summary>
        /// 是否启用
        /// </summary>
        public bool? IsActive { get; set; }
    }
}
