namespace DALVIRIX.Common.Catalog.SystemSettings
{
    /// <summary>
    /// 查询系统设置请求
    /// </summary>
    public class SearchSystemSettingsRequest
    {
        /// <summary>
        /// 配置名称（模糊搜索）
        /// </summary>
        public string Name { get; set; }
    }
}
