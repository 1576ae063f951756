namespace DALVIRIX.Common.Catalog.SystemSettings
{
    /// <summary>
    /// 创建或更新系统设置请求
    /// </summary>
    public class CreateOrUpdateSystemSettingsRequest
    {
        /// <summary>
        /// ID（为空时创建）
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// 配置名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 配置值
        /// </summary>
        public string Value { get; set; }

        /// <summary>
        /// 描述
        /// </summary>
        public string Description { get; set; }
    }
}
