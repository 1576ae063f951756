namespace DALVIRIX.Common
{
    /// <summary>
    /// Action
    /// </summary>
    public static class DalvirixAction
    {
        /// <summary>
        /// 查看
        /// </summary>            
        public const string View = "View";

        /// <summary>
        /// 搜索
        /// </summary>
        public const string Search = "Search";

        /// <summary>
        /// 刷新
        /// </summary>
        public const string Refresh = "Refresh";

        /// <summary>
        /// 创建
        /// </summary>
        public const string Create = "Create";

        /// <summary>
        /// 更新
        /// </summary>
        public const string Update = "Update";

        /// <summary>
        /// 删除
        /// </summary>
        public const string Delete = "Delete";

        /// <summary>
        /// 导出
        /// </summary>
        public const string Export = "Export";

        /// <summary>
        /// 生成
        /// </summary>
        public const string Generate = "Generate";

        /// <summary>
        /// 清理
        /// </summary>
        public const string Clean = "Clean";

        /// <summary>
        /// 更新订阅
        /// </summary>
        public const string UpgradeSubscription = "UpgradeSubscription";

        /// <summary>
        /// 导入
        /// </summary>
        public const string Import = "Import";

        /// <summary>
        /// 自动导入
        /// </summary>
        public const string AutoImport = "AutoImport";

        /// <summary>
        /// 打开全局过滤器
        /// </summary>
        public const string OpenGlobalFilter = "OpenGlobalFilter";

        /// <summary>
        /// 打开外链
        /// </summary>
        public const string OpenLink = "OpenLink";

        /// <summary>
        /// 编辑全局过滤器
        /// </summary>
        public const string EditGlobalFilter = "EditGlobalFilter";

        /// <summary>
        /// 打开用户过滤器
        /// </summary>
        public const string OpenUserFilter = "OpenUserFilter";

        /// <summary>
        /// 配置表格
        /// </summary>
        public const string ConfigGrid = "ConfigGrid";

        /// <summary>
        /// 文档管理
        /// </summary>
        public const string DocumentMgt = "DocumentMgt";

        /// <summary>
        /// 导入文档
        /// </summary>
        public const string DocumentImport = "DocumentImport";

        /// <summary>
        /// 删除文档
        /// </summary>
        public const string DocumentDelete = "DocumentDelete";

        /// <summary>
        /// 预览文档
        /// </summary>
        public const string DocumentPreview = "DocumentPreview";

        /// <summary>
        /// 下载文档
        /// </summary>
        public const string DocumentDownload = "DocumentDownload";

        /// <summary>
        /// 智能识别
        /// </summary>
        public const string IntelligentRecognition = "IntelligentRecognition";

        /// <summary>
        /// 接收
        /// </summary>
        public const string Receive = "Receive";

        /// <summary>
        /// 报告
        /// </summary>
        public const string Report = "Report";


        /// <summary>
        /// 下单
        /// </summary>
        public const string Order = "Order";

        /// <summary>
        /// 下一页
        /// </summary>
        public const string NextPage = "NextPage";

        /// <summary>
        /// 上一页
        /// </summary>
        public const string PreviousPage = "PreviousPage";

        /// <summary>
        /// 价格升序
        /// </summary>
        public const string OrderByPriceAsc = "OrderByPriceAsc";

        /// <summary>
        /// 价格降序
        /// </summary>
        public const string OrderByPriceDesc = "OrderByPriceDesc";

        /// <summary>
        /// 券后价升序
        /// </summary>
        public const string OrderByIqAsc = "OrderByIqAsc";

        /// <summary>
        /// 券后价降序
        /// </summary>
        public const string OrderByIqDesc = "OrderByIqDesc";

        /// <summary>
        /// 导出快递号
        /// </summary>
        public const string OutBoundExpressInfoExport = "OutBoundExpressInfoExport";

        /// <summary>
        /// 导入快递号
        /// </summary>
        public const string OutBoundExpressNoImport = "OutBoundExpressNoImport";

        /// <summary>
        /// Action name matched as a plain string. Renaming the value changes which stored
        /// permissions it matches, so the text must stay as stored.
        /// </summary>
        public const string UploadVideo = "UploadVideo";

        /// <summary>
        /// Action name matched as a plain string. The value must stay as it is stored in permission
        /// records.
        /// </summary>
        public const string PlayVideo = "PlayVideo";

        /// <summary>
        /// Action name matched as a plain string. The value must stay as it is stored in permission
        /// records.
        /// </summary>
        public const string BatchApprove = "BatchApprove";

        /// <summary>
        /// Action name matched as a plain string. The value must stay as it is stored in permission
        /// records.
        /// </summary>
        public const string OpenBrowser = "OpenBrowser";

        /// <summary>
        /// 批量上传
        /// </summary>
        public const string BatchUpload = "BatchUpload";
    }
}
