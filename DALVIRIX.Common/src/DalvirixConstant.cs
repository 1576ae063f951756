/*
 * Holds, in one static class, the fixed values the rest of the program reads: grid colours,
 * Chinese interface texts, setting and cookie key names, result and error codes, platform
 * addresses and address prefixes, regular expressions for pulling data out of fetched pages, Excel
 * header rows and event names. The class never computes or changes any of them. Many texts contain
 * composite-format slots such as {0}, which callers fill through string.Format. Static readonly
 * fields are set once, when the type is first touched. The arrays and lists are readonly
 * references only, so any caller can still change their elements, and every other reader would
 * then see that change.
 */
using System.Collections.Generic;
using System.Drawing;

namespace DALVIRIX.Common
{
    /// <summary>
    /// Declared static, so it cannot be instantiated or inherited. Every member is reached through
    /// the type name, for example DalvirixConstant.Yes.
    /// </summary>
    public static class DalvirixConstant
    {
        /// <summary>
        /// The only const member. Unlike the static readonly fields below, its value is copied at
        /// compile time into each assembly that uses it, so a change here does not reach those
        /// assemblies until they are recompiled. It is typed int, not char or string.
        /// </summary>
        public const int TipsCalcSymbol = 0xf1ec;
        /// <summary>
        /// Color.FromArgb with three arguments builds a fully opaque colour (alpha 255) from red,
        /// green and blue. Each part must lie between 0 and 255, or the call throws
        /// ArgumentException. Thrown here, that exception would surface as a
        /// TypeInitializationException the first time any member of this class is read.
        /// </summary>
        public static readonly Color ColumnHeadersBackColor = Color.FromArgb(133, 189, 255);
        /// <summary>
        /// Background and text colour for selection are kept as a pair: a near-black text on a pale
        /// blue background. If either one changes, the contrast between them should be checked
        /// again.
        /// </summary>
        public static readonly Color DgvSelectionBackColor = Color.FromArgb(203, 228, 255);
        public static readonly Color DgvSelectionForeColor = Color.FromArgb(13, 13, 13);
        /// <summary>
        /// The two highlight backgrounds, a red tone and an orange tone, both use the single white
        /// text colour HightlightRowForeColor. The misspelt names must be used exactly as written.
        /// </summary>
        public static readonly Color HightlightRowBackColor = Color.FromArgb(214, 114, 114);
        public static readonly Color HightlightRowForeColor = Color.White;
        public static readonly Color HightlightRowBackColorWithOrange = Color.FromArgb(220, 155, 40);
        /// <summary>
        /// Even rows use plain white and odd rows a pale blue, and both share DefaultRowForeColor,
        /// so alternating rows differ only in background.
        /// </summary>
        public static readonly Color EvenDefaultRowBackColor = Color.White;
        public static readonly Color DefaultRowForeColor = Color.FromArgb(48, 48, 48);
        public static readonly Color OddDefaultRowBackColor = Color.FromArgb(243, 249, 255);
    
        public static readonly string DalvirixTitle = "迁云";

        /// <summary>
        /// Has a single {0} slot for string.Format. The rest of the text is fixed.
        /// </summary>
        public static readonly string DalvirixSubTitle = "Copyright @{0} 星河示例公司版权所有";

        /// <summary>
        /// AppRequiredMinVersion holds a dotted setting name, not a version. RequiredMinVersion is
        /// the message, with the required version placed in {0}. Formatting it with no argument
        /// throws FormatException, because index 0 has nothing to refer to.
        /// </summary>
        public static readonly string AppRequiredMinVersion = "App.RequiredMinVersion";
        public static readonly string RequiredMinVersion = "当前系统运行要求最低版本是{0}，请更新系统！";
        /// <summary>
        /// Four log templates for timing, each with a single {0}. The start, stop and restart lines
        /// take a message, while the cost line takes elapsed milliseconds, so 250 gives a line
        /// ending in time cost=&gt;250ms.
        /// </summary>
        public static readonly string StopwatchStartStr = "Stopwatch start, message=>{0}";
        public static readonly string StopwatchStopStr = "Stopwatch stop, message=>{0}";
        public static readonly string StopwatchRestartStr = "Stopwatch restart, message=>{0}";
        public static readonly string StopwatchCosttimeStr = "Stopwatch stop, time cost=>{0}ms";

        /// <summary>
        /// SystemAdmin holds a dotted account name, while the next three hold role names.
        /// SalesManRole is Chinese text, so any comparison against it has to match those exact
        /// characters.
        /// </summary>
        public static readonly string SystemAdmin = "root.admin";
        public static readonly string AdminRole = "Admin";
        public static readonly string BasicRole = "Basic";
        public static readonly string SalesManRole = "招商业务员";

        /// <summary>
        /// PleaseSelectValue and NotAvailableValue are plain texts. PleaseInputText and
        /// HasNoCtrlWithTheName each take one name in {0}. PleaseInputSearchText states a
        /// three-character minimum, but only as text; no length check lives in this class.
        /// </summary>
        public static readonly string PleaseSelectValue = "请选择";
        public static readonly string NotAvailableValue = "N.A";
        public static readonly string PleaseInputText = "请输入{0}";
        public static readonly string HasNoCtrlWithTheName = "未配置名为{0}的控件，请联系管理员。";
        public static readonly string PleaseInputSearchText = "至少需要三个字符进行搜索";
        public static readonly string UpdatePageConfigSucceed = "更新配置成功";

        /// <summary>
        /// The incorrect-password result is held twice, once in English and once in Chinese, as two
        /// separate fields. Changing one wording leaves the other as it was.
        /// </summary>
        public static readonly string ApiSucceeded = "Succeeded";
        public static readonly string ApiChangePswIncorrectpassword = "Incorrect password.";
        public static readonly string ApiChangePswIncorrectpasswordCn = "旧密码不正确";

        /// <summary>
        /// Each value equals its field name without the Dalvirix prefix, for example
        /// DalvirixAutoDownloadMode holds AutoDownloadMode. These are key names, not folder paths,
        /// modes, intervals or cron expressions.
        /// </summary>
        public static readonly string DalvirixFileWatcherFolder = "FileWatcherFolder";
        public static readonly string DalvirixPythonCollectFolder = "PythonCollectFolder";
        public static readonly string DalvirixAutoDownloadFolder = "AutoDownloadFolder";
        public static readonly string DalvirixAutoDownloadMode = "AutoDownloadMode";
        public static readonly string DalvirixAutoDownloadTimeSpan = "AutoDownloadTimeSpan";
        public static readonly string DalvirixAutoDownloadCronSchedule = "AutoDownloadCronSchedule";
        public static readonly string DalvirixFileWatcherFilter = "FileWatcherFilter";

        /// <summary>
        /// Chinese texts for yes and no, suitable for showing a boolean in a grid or a list.
        /// </summary>
        public static readonly string Yes = "是";
        public static readonly string No = "否";

        /// <summary>
        /// NumOfGridViewResultLabel ends with four spaces that are part of the text.
        /// PageInformationLabel takes four values in order: current page, page count, page size and
        /// total rows. For example, string.Format(PageInformationLabel, 2, 5, 20, 93) reads as page
        /// 2/5, 20 per page, 93 in all.
        /// </summary>
        public static readonly string NumOfGridViewResultLabel = "{0} 行    ";
        public static readonly string PageInformationLabel = "第{0}/{1}页，每页{2}条，共{3}条";

        /// <summary>
        /// Both MQTT templates take three values. In the received text, {0} names what the message
        /// is about, {1} is its content and {2} is the publisher. In the published text, {2} is who
        /// was notified.
        /// </summary>
        public static readonly string MqttReceivedMsg = "收到{0}最新消息：{1}，由{2}发布";
        public static readonly string MqttPublishedMsg = "您已发布{0}最新消息：{1}, 已通知{2}";

        /// <summary>
        /// Generic create, update, delete, refresh and search texts for forms that have no wording
        /// of their own. DeleteFormMsg places the item name in {0} of a confirmation question.
        /// SearchFormSucceed places the returned row count in {0}, so 12 gives a line reporting 12
        /// rows.
        /// </summary>
        public static readonly string CreateUserFormNewTitle = "新增用户";
        public static readonly string CreateFormNewSucceed = "新增成功";
        public static readonly string UserNotSelected = "请先选择一个用户";
        public static readonly string UpdateUserFormTitle = "更新用户";
        public static readonly string UpdateFormSucceed = "更新成功";
        public static readonly string DeleteFormMsg = "确认删除 {0} 吗？";
        public static readonly string DeleteFormSucceed = "删除成功";
        public static readonly string RefreshFormSucceed = "刷新成功";
        public static readonly string SearchFormSucceed = "搜索成功，共返回 {0} 条数据。";

        /// <summary>
        /// Role captions follow the same layout as the user texts above. DeleteRoleFormMsg takes
        /// the role name in {0}.
        /// </summary>
        public static readonly string CreateRoleFormNewTitle = "新增角色";
        public static readonly string UpdateRoleFormTitle = "更新角色";
        public static readonly string DeleteRoleFormTitle = "删除角色";
        public static readonly string DeleteRoleFormMsg = "确认删除角色 {0} 吗？";

        /// <summary>
        /// DocumentMgtDocumentsCount is an English key, and DocumentMgtDocumentsCountLabel is the
        /// Chinese label that can be shown for it.
        /// </summary>
        public static readonly string DocumentManagementName = "文档管理";
        public static readonly string DocumentMgtDocumentsCount = "DocumentsCount";
        public static readonly string DocumentMgtDocumentsCountLabel = "文档";

        /// <summary>
        /// Document texts. UploadFormSucceed and DownloadFormSucceed have no slots, and
        /// DeleteDocumentFormMsg takes the document name in {0}.
        /// </summary>
        public static readonly string DeleteDocumentFormTitle = "删除文档";
        public static readonly string DeleteDocumentFormMsg = "确认删除文档 {0} 吗？";
        public static readonly string UploadFormSucceed = "上传成功";
        public static readonly string DownloadFormSucceed = "下载成功";

        /// <summary>
        /// Picture-viewer caption with one slot, {0}, after a fixed prefix and a dash.
        /// </summary>
        public static readonly string ViewPicturesTitle = "查看图片 - {0}";

        public static readonly string CreateFormNewTitle = "新增操作";

        /// <summary>
        /// From here on, most feature areas repeat one pattern. Each has a page Name, a
        /// Create...FormNewTitle, a ...NotSelected prompt for when nothing is chosen, Update... and
        /// Delete...FormTitle captions, and a Delete...FormMsg confirmation whose {0} takes the
        /// item's name or key.
        /// </summary>
        public static readonly string CreateShopFormNewTitle = "新增店铺";
        public static readonly string ShopNotSelected = "请先选择一个店铺";
        public static readonly string UpdateShopFormTitle = "更新店铺";
        public static readonly string DeleteShopFormTitle = "删除店铺";
        public static readonly string DeleteShopFormMsg = "确认删除店铺 {0} 吗？";
        /// <summary>
        /// ShopAdmin is the upper-case text ADMIN. The two messages below it refuse deleting or
        /// changing the system shop; they are texts only, and the class holds no check that
        /// compares a shop against ADMIN.
        /// </summary>
        public static readonly string ShopAdmin = "ADMIN";
        public static readonly string NotAllowDeleteAdminShop = "禁止删除系统店铺";
        public static readonly string NotAllowUpdateAdminShop = "禁止修改系统店铺";

        /// <summary>
        /// Announcement texts follow the shared pattern. The delete confirmation takes the
        /// announcement title, not an id, in {0}.
        /// </summary>
        public static readonly string AnnouncementName = "公告管理";
        public static readonly string CreateAnnouncementFormNewTitle = "新增公告";
        public static readonly string AnnouncementNotSelected = "请先选择一个公告";
        public static readonly string UpdateAnnouncementFormTitle = "更新公告";
        public static readonly string DeleteAnnouncementFormTitle = "删除公告";
        public static readonly string DeleteAnnouncementFormMsg = "确认删除标题为 {0} 的公告吗？";

        /// <summary>
        /// Brand library texts follow the shared pattern, and the delete confirmation takes the
        /// brand name.
        /// </summary>
        public static readonly string BrandLibraryName = "品牌库";
        public static readonly string CreateBrandLibFormNewTitle = "新增品牌";
        public static readonly string BrandLibNotSelected = "请先选择一个品牌";
        public static readonly string UpdateBrandLibFormTitle = "更新品牌";
        public static readonly string DeleteBrandLibFormTitle = "删除品牌";
        public static readonly string DeleteBrandLibFormMsg = "确认删除品牌 {0} 吗？";

        /// <summary>
        /// Agent texts follow the shared pattern.
        /// </summary>
        public static readonly string CreateAgentFormNewTitle = "新增代理商";
        public static readonly string AgentNotSelected = "请先选择一个代理商";
        public static readonly string UpdateAgentFormTitle = "更新代理商";
        public static readonly string DeleteAgentFormTitle = "删除代理商";
        public static readonly string DeleteAgentFormMsg = "确认删除代理商 {0} 吗？";

        /// <summary>
        /// Business licence texts follow the shared pattern. The page name doubles as a noun, so
        /// the update title adds the word for information.
        /// </summary>
        public static readonly string BusinessLicenseName = "工商执照";
        public static readonly string CreateBusinessLicFormNewTitle = "新增工商执照";
        public static readonly string BusinessLicNotSelected = "请先选择一个工商执照";
        public static readonly string UpdateBusinessLicFormTitle = "更新工商执照信息";
        public static readonly string DeleteBusinessLicFormTitle = "删除工商执照";
        public static readonly string DeleteBusinessLicFormMsg = "确认删除工商执照 {0} 吗？";

        /// <summary>
        /// Staff texts follow the shared pattern, and the delete confirmation takes the person's
        /// name.
        /// </summary>
        public static readonly string StaffInfoName = "人员资料";
        public static readonly string CreateStaffInfoFormNewTitle = "新增人员";
        public static readonly string StaffInfoNotSelected = "请先选择一个人员";
        public static readonly string UpdateStaffInfoFormTitle = "更新人员信息";
        public static readonly string DeleteStaffInfoFormTitle = "删除人员";
        public static readonly string DeleteStaffInfoFormMsg = "确认删除人员 {0} 吗？";

        /// <summary>
        /// Reply script texts. The delete confirmation takes the script's keyword in {0} rather
        /// than a title.
        /// </summary>
        public static readonly string ReplyScriptName = "回复话术";
        public static readonly string CreateReplyScriptFormNewTitle = "新增话术";
        public static readonly string ReplyScriptNotSelected = "请先选择一个话术";
        public static readonly string UpdateReplyScriptFormTitle = "更新话术信息";
        public static readonly string DeleteReplyScriptFormTitle = "删除话术";
        public static readonly string DeleteReplyScriptFormMsg = "确认删除关键词是 {0} 的话术吗？";

        /// <summary>
        /// Quality feedback texts. The delete confirmation takes the product name in {0}.
        /// </summary>
        public static readonly string QualityFeedbackName = "产品质量反馈";
        public static readonly string CreateQualityFeedbackFormNewTitle = "新增产品质量反馈";
        public static readonly string QualityFeedbackNotSelected = "请先选择一个产品质量反馈";
        public static readonly string UpdateQualityFeedbackFormTitle = "更新产品质量反馈信息";
        public static readonly string DeleteQualityFeedbackFormTitle = "删除产品质量反馈";
        public static readonly string DeleteQualityFeedbackFormMsg = "确认删除商品品名是 {0} 的质量反馈吗？";

        /// <summary>
        /// This area has no create or update titles. CannotDeleteExternalAntiLib is a separate
        /// refusal text for entries marked external, and the delete confirmation takes the
        /// receiver's name.
        /// </summary>
        public static readonly string AntiLibraryName = "打假查询";
        public static readonly string AntiLibNotSelected = "请先选择一条打假信息";
        public static readonly string CannotDeleteExternalAntiLib = "不能删除外部打假信息";
        public static readonly string DeleteAntiLibFormTitle = "删除打假信息";
        public static readonly string DeleteAntiLibFormMsg = "确认删除收货人为 {0} 的打假信息吗？";

        /// <summary>
        /// The first template takes a name and a mobile number in {0} and {1}, each inside square
        /// brackets. The second takes an address in {0}.
        /// </summary>
        public static readonly string IntelligentRecognitionNameAndPhoneResult = "解析结果：姓名 [{0}]，手机 [{1}]";
        public static readonly string IntelligentRecognitionAddressResult = "地址 [{0}]";

        /// <summary>
        /// Labels naming how a lookup matched: an internal record, a phone number, a
        /// high-similarity address or a plain address. The Unknown... texts stand in for a missing
        /// name, phone or address.
        /// </summary>
        public static readonly string AntiLibSearchSystem = "系统内部命中";
        public static readonly string AntiLibSearchPhone = "电话号码命中";
        public static readonly string AntiLibSearchAddressHigh = "收货地址查询高相似度";
        public static readonly string AntiLibSearchAddress = "收货地址查询";
        public static readonly string AntiLibUnknownName = "未知姓名";
        public static readonly string AntiLibUnknownPhone = "未知电话";
        public static readonly string AntiLibUnknownAddress = "未知地址";
        public static readonly string AntiLibSystemDecision = "系统判定";
        public static readonly string AntiCounterfeiter = "打假师";
        /// <summary>
        /// Two validation texts: one for receipt data that cannot be used, and one asking for at
        /// least one search condition.
        /// </summary>
        public static readonly string AntiLibInvalidReceiptInfo = "无效的收货信息";
        public static readonly string AntiLibNeedSearchCriterion = "至少需要一个条件查询";
        /// <summary>
        /// Remaining-lookup messages. The zero case has no slot. The warning takes the remaining
        /// count in {0}, so 3 gives a notice that three lookups are left.
        /// </summary>
        public static readonly string AntiLibZeroAntiSearch = "抱歉，您的打假查询剩余次数为0，请联系管理员购买。";
        public static readonly string AntiLibAntiSearchWarning = "请注意：您的打假查询剩余次数为{0}，请及时联系管理员续购。";

        /// <summary>
        /// Evidence texts follow the shared pattern. The delete confirmation takes the other
        /// party's name.
        /// </summary>
        public static readonly string AntiEvidenceName = "打假证据收集";
        public static readonly string CreateAntiEvidenceFormNewTitle = "新增证据";
        public static readonly string AntiEvidenceNotSelected = "请先选择一个证据";
        public static readonly string UpdateAntiEvidenceFormTitle = "更新证据信息";
        public static readonly string DeleteAntiEvidenceFormTitle = "删除证据";
        public static readonly string DeleteAntiEvidenceFormMsg = "确认删除对方姓名是 {0} 的证据吗？";

        /// <summary>
        /// Message for a start date later than the end date. The comparison itself is not part of
        /// this class.
        /// </summary>
        public static readonly string StartDateLargerThanEndDate = "开始日期不能大于结束日期";

        /// <summary>
        /// Direct compensation order texts follow the shared pattern, again keyed in the
        /// confirmation by the other party's name.
        /// </summary>
        public static readonly string DirectCompensationName = "直赔订单登记";
        public static readonly string CreateDirectCompensationFormNewTitle = "新增直赔订单";
        public static readonly string DirectCompensationNotSelected = "请先选择一个直赔订单";
        public static readonly string UpdateDirectCompensationFormTitle = "更新直赔订单信息";
        public static readonly string DeleteDirectCompensationFormTitle = "删除直赔订单";
        public static readonly string DeleteDirectCompensationFormMsg = "确认删除对方姓名是 {0} 的直赔订单吗？";

        /// <summary>
        /// SearchTermPropertyNameArray holds 17 names: eight base metrics, the same eight again
        /// with a Word prefix, and ReferencePrice. SearchTermComponentTypeNameArray holds two type
        /// names that follow the same plain and Word split. Both are arrays, so writing to an
        /// element changes it for every reader.
        /// </summary>
        public static readonly string SearchTermDataPropertyName = "SearchTerm";
        public static readonly string[] SearchTermComponentTypeNameArray = new[]{ "SearchTermsNewData", "WordSearchTermsNewData" };
        public static readonly string[] SearchTermPropertyNameArray = new[] { "SearchUsers", "SearchTimes", "ClickUsers", "ClickTimes", "ClickRate", "TransactionAmount", "TransactionVolume", "TransactionConversionRate", "WordSearchUsers", "WordSearchTimes", "WordClickUsers", "WordClickTimes", "WordClickRate", "WordTransactionAmount", "WordTransactionVolume", "WordTransactionConversionRate", "ReferencePrice" };

        public static readonly string LinkDataPropertyName = "Link";
        /// <summary>
        /// CurrentMiaoshouCookieKey holds the key name MiaoshouCookie, and
        /// CurrentMiaoshouCookieExpired holds the upper-case marker EXPIRED. Neither is the same as
        /// MiaoshouCookieKey further down, which holds a different text.
        /// </summary>
        public static readonly string CurrentMiaoshouCookieKey = "MiaoshouCookie";
        public static readonly string CurrentMiaoshouCookieExpired = "EXPIRED";

        /// <summary>
        /// Four key names, each equal to its field name without the Current prefix.
        /// </summary>
        public static readonly string CurrentJingmaiLoginedShopName = "JingmaiLoginedShopName";
        public static readonly string CurrentJingmaiLoginedShopId = "JingmaiLoginedShopId";
        public static readonly string CurrentJingmaiLoginedAccount = "JingmaiLoginedAccount";
        public static readonly string CurrentJingmaiLoginedLogo = "JingmaiLoginedLogo";

        /// <summary>
        /// Goods-link validation messages for an empty, over-long, invalid, unsupported or already
        /// used link. The length limit itself appears nowhere in this class.
        /// </summary>
        public static readonly string EmptyGoodsLink = "云商品链接为空";
        public static readonly string MaxLengthGoodsLink = "云商品链接长度超过限制";
        public static readonly string UnavailableGoodsLink = "云商品链接无效";
        public static readonly string UnsupportGoodsLink = "云商品链接不支持";
        public static readonly string ImportedGoodsLink = "当前云商品链接使用过，是否再次使用？";

        /// <summary>
        /// ReBindJingmaiShop takes the bound shop name in {0}, the account in {1}, and extra text
        /// in {2`}`... that is, in {2}, which is appended straight after the question mark with no
        /// separator. SuccessBindJingmaiShop takes the same first two values.
        /// </summary>
        public static readonly string BindEmptyJingmaiShop = "当前还没有绑定京东店铺，开始绑定？";
        public static readonly string ReBindJingmaiShop = "当前绑定的店铺是{0}，账号是{1}，重新绑定？{2}";
        public static readonly string BindJingmaiShopExpired = "当前验证过期，请重新绑定店铺";
        public static readonly string SuccessBindJingmaiShop = "成功绑定店铺：{0}，账号：{1}";
        public static readonly string FailedBindJingmaiShop = "绑定店铺失败";

        /// <summary>
        /// Takes a number of seconds in {0}, so 5 asks the user to wait five seconds.
        /// </summary>
        public static readonly string WaitingForSeconds = "请{0}秒后再操作，谢谢！";

        /// <summary>
        /// Shop-management texts for the platform named in the identifiers. The delete confirmation
        /// takes the shop name.
        /// </summary>
        public static readonly string JingdongShopManagementName = "京东店铺管理";
        public static readonly string CreateJingdongShopManagementFormNewTitle = "新增京东店铺";
        public static readonly string JingdongShopManagementNotSelected = "请先选择一个京东店铺";
        public static readonly string DeleteJingdongShopManagementFormTitle = "删除京东店铺";
        public static readonly string DeleteJingdongShopManagementFormMsg = "确认删除名称是 {0} 的京东店铺吗？";

        /// <summary>
        /// Commodity texts. EditSelfCreatedCommodity is an extra refusal text saying only the
        /// creator may edit an item.
        /// </summary>
        public static readonly string CommodityName = "商品";
        public static readonly string CreateCommodityFormNewTitle = "新增商品";
        public static readonly string CommodityNotSelected = "请先选择一个商品";
        public static readonly string EditSelfCreatedCommodity = "仅能编辑自己创建的商品";
        public static readonly string UpdateCommodityFormTitle = "更新商品信息";
        public static readonly string DeleteCommodityFormTitle = "删除商品";
        public static readonly string DeleteCommodityFormMsg = "确认删除商品 {0} 吗？";
        /// <summary>
        /// DownloadPicBackEndMsg takes three counts: expected, succeeded and failed, so 10, 7 and 2
        /// report ten expected, seven done and two failed. Nothing in the text requires the last
        /// two to add up to the first. CheckingDownloadPicMsg carries only the expected count.
        /// </summary>
        public static readonly string DownloadPicBackEndMsg = "后台正在下载可用的图片，预计{0}张, {1}张成功, {2}张失败";
        public static readonly string CheckingDownloadPicMsg = "后台正在下载可用的图片，预计{0}张";
        /// <summary>
        /// Import texts, each with one row count: the total being imported, then the number that
        /// succeeded.
        /// </summary>
        public static readonly string ImportingCommodities = "正在导入商品数据，共{0}条。";
        public static readonly string ImportCommoditiesFormSucceed = "成功导入{0}条商品数据。";

        /// <summary>
        /// Warehousing, transfer and outbound delete confirmations all take a serial number in {0}
        /// rather than a name.
        /// </summary>
        public static readonly string WarehousingName = "入库";
        public static readonly string CreateWarehousingFormNewTitle = "新增入库";
        public static readonly string WarehousingNotSelected = "请先选择一个入库信息";
        public static readonly string UpdateWarehousingFormTitle = "更新入库信息";
        public static readonly string DeleteWarehousingFormTitle = "删除入库";
        public static readonly string DeleteWarehousingFormMsg = "确认删除流水号为 {0} 的入库信息吗？";

        public static readonly string CommodityTransferName = "调拨";
        public static readonly string CreateCommodityTransferFormNewTitle = "新增调拨";
        public static readonly string CommodityTransferNotSelected = "请先选择一个调拨信息";
        public static readonly string UpdateCommodityTransferFormTitle = "更新调拨信息";
        public static readonly string DeleteCommodityTransferFormTitle = "删除调拨";
        public static readonly string DeleteCommodityTransferFormMsg = "确认删除流水号为 {0} 的调拨信息吗？";

        public static readonly string OutboundName = "出库";
        public static readonly string CreateOutboundFormNewTitle = "新增出库";
        public static readonly string OutboundNotSelected = "请先选择一个出库信息！";
        /// <summary>
        /// OutboundNotChecked is for ticked rows rather than a selected row.
        /// OutboundsCheckedNotBatch is for ticked rows that cannot be processed as a batch.
        /// </summary>
        public static readonly string OutboundNotChecked = "请先勾选出库信息！";
        public static readonly string OutboundsCheckedNotBatch = "没有可以批量处理的出库信息！";
        public static readonly string UpdateOutboundFormTitle = "更新出库信息";
        public static readonly string DeleteOutboundFormTitle = "删除出库";
        public static readonly string DeleteOutboundFormMsg = "确认删除流水号为 {0} 的出库信息吗？";

        /// <summary>
        /// Each text takes one row count, for exported express rows, imported tracking numbers or
        /// approved outbound rows.
        /// </summary>
        public static readonly string ExportOutboundExpressInfosSucceed = "成功导出{0}条快递数据。";
        public static readonly string ImportingOutboundExpressNos = "正在尝试导入快递单号数据，共{0}条。";
        public static readonly string ImportOutboundExpressNosSucceed = "成功导入{0}条快递单号数据。";

        public static readonly string BatchApproveOutboundsSucceed = "成功批量审核{0}条出库信息。";

        public static readonly string GoodsDistributionName = "商品分销";
        /// <summary>
        /// string.Format writes {0} with the value's ToString under the current culture. A decimal
        /// 19.9 therefore prints as 19.9, not 19.90, unless the caller formats the number first.
        /// </summary>
        public static readonly string GoodsDistributionPrice = "￥{0}"; //￥
        public static readonly string CreateGoodsDistributionFormNewTitle = "商品下单";
        public static readonly string CreateGoodsDistributionFormNewSucceed = "下单成功";

        /// <summary>
        /// Warehouse texts follow the shared pattern, and the delete confirmation takes the
        /// warehouse name.
        /// </summary>
        public static readonly string WarehouseInfoName = "仓库信息";
        public static readonly string CreateWarehouseInfoFormNewTitle = "新增仓库";
        public static readonly string WarehouseInfoNotSelected = "请先选择一个仓库";
        public static readonly string UpdateWarehouseInfoFormTitle = "更新仓库";
        public static readonly string DeleteWarehouseInfoFormTitle = "删除仓库";
        public static readonly string DeleteWarehouseInfoFormMsg = "确认删除名为 {0} 的仓库吗？";

        /// <summary>
        /// Inventory texts. The delete confirmation has no slot, and the two import texts take a
        /// row count.
        /// </summary>
        public static readonly string InventoryControlName = "库存管理";
        public static readonly string CreateInventoryControlFormNewTitle = "新增库存";
        public static readonly string InventoryControlNotSelected = "请先选择一个库存信息";
        public static readonly string UpdateInventoryControlFormTitle = "更新库存";
        public static readonly string DeleteInventoryControlFormTitle = "删除库存";
        public static readonly string DeleteInventoryControlFormMsg = "确认删除该库存信息吗？";
        public static readonly string ImportingInventoryControls = "正在导入库存数据，共{0}条。";
        public static readonly string ImportInventoryControlsFormSucceed = "成功导入{0}条库存数据。";

        /// <summary>
        /// Withdrawal request texts. The delete confirmation takes a serial number.
        /// CompleteApplyCashNotChecked asks for finished requests to be ticked first.
        /// </summary>
        public static readonly string ApplyCashName = "提现申请";
        public static readonly string CreateApplyCashFormNewTitle = "新增申请";
        public static readonly string ApplyCashNotSelected = "请先选择一条申请记录";
        public static readonly string UpdateApplyCashFormTitle = "更新申请信息";
        public static readonly string DeleteApplyCashFormTitle = "删除申请";
        public static readonly string DeleteApplyCashFormMsg = "确认删除流水号为 {0} 的申请吗？";
        public static readonly string CompleteApplyCashNotChecked = "请先勾选已完成的申请信息";

        /// <summary>
        /// Comment1 uses indexes {0} to {6}, with {0} appearing twice, so string.Format needs at
        /// least seven arguments or it throws FormatException. In it, {2} is the amount, {3} the
        /// technical fee, {4} the first-withdrawal fee, {5} the 1% charge and {6} the amount paid
        /// out.
        /// </summary>
        public static readonly string ApplyCashDefaultComment1 = "提{0}的{1}京东钱包金额{2}元（公司收取技术服务费{3}元，代客服服务费{4}元（月初第一次提款收取）+代客服服务收取提现金额1%{5}元，{0}实际提款{6}元）";
        /// <summary>
        /// Comment3 drops the two customer-service fees. It uses {0} to {4}, with {4} as the amount
        /// paid out, so it needs five arguments. The arithmetic behind these amounts is left to the
        /// caller.
        /// </summary>
        public static readonly string ApplyCashDefaultComment3 = "提{0}的{1}京东钱包金额{2}元（公司收取技术服务费{3}元，{0}实际提款{4}元）";

        /// <summary>
        /// Investment performance texts follow the shared pattern. The delete confirmation has no
        /// slot, and YearMonthNotSelected asks for a month first.
        /// </summary>
        public static readonly string InvestmentPerformanceName = "招商绩效";
        public static readonly string CreateInvestmentPerformanceFormNewTitle = "新增招商绩效";
        public static readonly string InvestmentPerformanceNotSelected = "请先选择一条招商绩效记录";
        public static readonly string UpdateInvestmentPerformanceFormTitle = "更新招商绩效信息";
        public static readonly string DeleteInvestmentPerformanceFormTitle = "删除招商绩效";
        public static readonly string DeleteInvestmentPerformanceFormMsg = "确认删除该招商绩效吗？";
        public static readonly string YearMonthNotSelected = "请先选择月份";

        /// <summary>
        /// Self-operated performance texts follow the shared pattern, again with a delete
        /// confirmation that has no slot.
        /// </summary>
        public static readonly string SelfOperatingPerformanceName = "自营绩效";
        public static readonly string CreateSelfOperatingPerformanceFormNewTitle = "新增自营绩效";
        public static readonly string SelfOperatingPerformanceNotSelected = "请先选择一条自营绩效记录";
        public static readonly string UpdateSelfOperatingPerformanceFormTitle = "更新自营绩效信息";
        public static readonly string DeleteSelfOperatingPerformanceFormTitle = "删除自营绩效";
        public static readonly string DeleteSelfOperatingPerformanceFormMsg = "确认删除该自营绩效吗？";
        /// <summary>
        /// The rule about the 12th of the month exists here only as message text.
        /// </summary>
        public static readonly string CurrentDayNotAllowed = "当月超过12号不允许修改上月数据";
        /// <summary>
        /// Takes three counts in order: monthly received amounts, after-sales rows and finance
        /// rows. For example, 4, 2 and 1 are reported as three separate figures.
        /// </summary>
        public static readonly string ImportSelfOperatingPerformancesSucceed = "成功导入自营绩效数据，其中{0}条月到账金额，{1}条售后，{2}条财务。";
        public static readonly string RefreshSelfOperatingPerformances = "请点击刷新按钮更新自营绩效数据。";


        /// <summary>
        /// Three tab captions. SnDataPropertyName and ImageDataPropertyName hold upper-case values,
        /// unlike PicUrlImageDataPropertyName, so a case-sensitive match must use these exact
        /// spellings.
        /// </summary>
        public static readonly string WfHistTabPageText = "审批记录";
        public static readonly string ExpressTabPageText = "快递信息";
        public static readonly string ReadListTabPageText = "已读列表";
        public static readonly string SnDataPropertyName = "SN";
        public static readonly string ImageDataPropertyName = "IMAGE";
        public static readonly string PicUrlImageDataPropertyName = "PicImage";

        /// <summary>
        /// Data property name and Chinese header for a tick-box column. The header text reads as
        /// select all.
        /// </summary>
        public static readonly string IsCheckedDataPropertyName = "IsChecked";
        public static readonly string IsCheckedColumnName = "全选";

        /// <summary>
        /// HomePageName is an English identifier, and HomePageLabel is its Chinese caption.
        /// </summary>
        public static readonly string HomePageName = "HomePage";
        public static readonly string HomePageLabel = "首页";

        /// <summary>
        /// Permission names follow a dotted Permissions.Area.Action form. The area name for the
        /// shop page, ShopManagement, differs from the field's shorter ShopPage.
        /// </summary>
        public static readonly string PermissionsHomePageView = "Permissions.HomePage.View";
        public static readonly string PermissionsShopPageView = "Permissions.ShopManagement.View";
        public static readonly string PermissionsImportSearchTermsImport = "Permissions.ImportSearchTerms.Import";

        /// <summary>
        /// The password-change success text also asks the user to log in again.
        /// </summary>
        public static readonly string ResetPswText = "修改密码";
        public static readonly string StripMenuItemOpenLogFolder = "打开日志目录";
        public static readonly string ResetPswOkMsg = "修改成功，请重新登录。";

        public static readonly string ConfirmationText = "确认";
        public static readonly string SelectText = "选择";
        public static readonly string CancellationText = "取消";

        /// <summary>
        /// Tooltip texts for toolbar actions. The export text explicitly says search results.
        /// </summary>
        public static readonly string TipsTextCreate = "新增";
        public static readonly string TipsTextUpdate = "更新";
        public static readonly string TipsTextCalc = "计算";
        public static readonly string TipsTextDelete = "删除";
        public static readonly string TipsTextSearch = "搜索";
        public static readonly string TipsTextRefresh = "刷新";
        public static readonly string TipsTextQuit = "退出";
        public static readonly string TipsTextExport = "导出搜索结果";

        public static readonly string TipsTextImport = "导入Excel";
        public static readonly string TipsTextAutoImport = "自动导入";
        public static readonly string UploadPictureTitle = "选择上传图片";
        /// <summary>
        /// Holds the extension with its leading dot, which is the form Path.GetExtension returns.
        /// The default == comparison is ordinal and case-sensitive, so it does not match .JPG.
        /// </summary>
        public static readonly string PictureWithJpgFormat = ".jpg";
        public static readonly string UploadDocumentTitle = "选择上传文档";

        public static readonly string ImportOpenFileDialogTitle = "选择导入文档";
        /// <summary>
        /// The FileDialog.Filter form is a description, a vertical bar, then patterns separated by
        /// semicolons. The first filter allows only .xlsx, the second allows both .xlsx and .xls,
        /// and ExportedExcelFilter differs from the first only in the case of its description.
        /// </summary>
        public static readonly string OpenFileDialogFilter = "Excel文件|*.xlsx";
        public static readonly string OpenOrSaveFileDialogFilter = "Excel文件|*.xlsx;*.xls";

        public static readonly string TipsTextOpenLink = "打开链接";
        public static readonly string TipsTextOpenGlobalFilter = "全局过滤词";
        public static readonly string TipsTextOpenUserFilter = "个人过滤词";
        public static readonly string TipsTextConfigGrid = "页面配置";

        public static readonly string TipsTextAutoImportSearchTerms = "自动导词";

        public static readonly string TipsTextDocumentMgt = "文档管理";
        public static readonly string TipsTextIntelligentRecognition = "智能识别";
        public static readonly string TipsTextReport = "生产报表";
        public static readonly string TipsTextPreviousPage = "上一页";
        public static readonly string TipsTextNextPage = "下一页";

        /// <summary>
        /// Sort-order captions: price ascending and descending, then stock ascending and
        /// descending. TipsTextOrder is the caption for placing an order.
        /// </summary>
        public static readonly string TipsTextOrderByPriceAsc = "售价从低到高";
        public static readonly string TipsTextOrderByPriceDesc = "售价从高到低";
        public static readonly string TipsTextOrderByIqAsc = "库存从低到高";
        public static readonly string TipsTextOrderByIqDesc = "库存从高到低";
        public static readonly string TipsTextOrder = "下单";

        public static readonly string TipsTextOutBoundExpressInfoExport = "导出快递信息";
        public static readonly string TipsTextOutBoundExpressNoImport = "导入快递单号";
        public static readonly string TipsTextBatchApprove = "批量审核";

        public static readonly string TipsTextUploadVideo = "上传教学视频";
        public static readonly string TipsTextPlayVideo = "观看教学视频";
        public static readonly string IntelligentRecognitionSucceed = "识别成功";
        public static readonly string IntelligentRecognitionNothing = "未识别成功";

        public static readonly string OpenBrowser = "打开浏览器";
        public static readonly string BatchUpload = "批量上货";

        /// <summary>
        /// Export file base names with no extension. The extension comes from the chosen filter or
        /// from the caller.
        /// </summary>
        public static readonly string ExportedFileName = "导出资料";
        public static readonly string ExportedExcelFilter = "excel文件|*.xlsx";
        public static readonly string ExportedSelfOperatingPerformanceFileName = "自营绩效资料";
        public static readonly string ExportedInvestmentPerformanceFileName = "招商绩效资料";
        public static readonly string ExportedApplyCashFileName = "提现申请资料";
        public static readonly string ExportedNumOfApplyCashesFileName = "提现申请次数资料";
        public static readonly string ExportedShopManagementFileName = "店铺管理资料";
        public static readonly string ExportedCommodityManagementFileName = "商品管理资料";
        public static readonly string ExportedInventoryControlFileName = "库存管理资料";
        public static readonly string ExportedStaffInfoFileName = "人员管理资料";
        public static readonly string ExportedBusinessLicenseFileName = "工商执照资料";
        public static readonly string ExportedBrandLibraryFileName = "品牌库资料";
        public static readonly string ExportedDirectCompensationFileName = "直赔订单资料";
        public static readonly string ExportedGoodsOnCloudFileName = "云上货资料";
        public static readonly string ExportedAntiEvidenceFileName = "打假证据收集资料";
        public static readonly string ExportedAntiSearchHistoryFileName = "打假查询记录资料";
        public static readonly string ExportedOutboundManagementFileName = "出库管理资料";
        public static readonly string ExportedWarehousingManagementFileName = "入库管理资料";
        public static readonly string ExportedCommodityTransferFileName = "调拨管理资料";

        public static readonly string ExportedOutboundExpressInfoFileName = "出库快递信息";
        public static readonly string PleaseSelectAnExpresser = "请先选择快递公司：";
        /// <summary>
        /// CurrentExpresserList holds three carrier names. Each of the header arrays below lists
        /// the columns of one carrier's export: ExportOutboundExpressHeaderYt has 16 columns and
        /// ExportOutboundExpressHeaderJd has 24.
        /// </summary>
        public static readonly string[] CurrentExpresserList = new string[] { "圆通", "邮政", "京东" }; //快递公司列表
        public static readonly string[] ExportOutboundExpressHeaderYt = new string[] { "收件人姓名", "收件人手机", "收件人电话", "收件人地址", "发件人姓名", "发件人手机", "发件人电话", "发件人地址", "物流订单号", "商品名称", "数量", "备注", "代收货款", "保价金额", "到付金额", "重量kg" };
        public static readonly string[] ExportOutboundExpressHeaderJd = new string[] { "商家订单号", "平台订单号", "寄件人姓名", "寄件人手机", "寄件人地址", "收件人姓名", "收件人手机", "收件人地址", "物品类型", "时效产品", "面单备注", "自定义信息", "预制运单号", "销售渠道", "是否上传函速达文件", "保温箱", "全城送寄件方式", "打包服务", "快递入仓", "指定签收", "指定签收-自定义验证码", "指定签收-身份证号", "期望上门日期", "期望上门时间" };

        public static readonly string[] ExportOutboundExpressHeader1Yz = new string[] { "订单信息@@@1", "寄件人信息@@@4", "收件人信息@@@4", "寄递服务信息@@@2", "物品信息@@@5", "面单备注@@@0", "保价服务\r\n（填入信息启用服务）@@@0", "代收货款\r\n（填入信息启用服务）@@@0", "增值服务\r\n（填入信息启用服务）@@@3" };
        /// <summary>
        /// Embedded \r\n puts a line break inside the cell text. The asterisks are part of the
        /// header text, and the same two-row layout must be kept if columns are added or removed
        /// here.
        /// </summary>
        public static readonly string[] ExportOutboundExpressHeader2Yz = new string[] { "客户订单", "邮件号", "*寄件人姓名", "*手机号", "固话号", "*详细地址", "公司", "*收件人姓名", "*手机号", "固话号", "*详细地址", "公司", "*寄递产品", "*付款方式", "寄递费", "*物品类型", "内件详情", "内件重量（kg）", "长（cm）", "宽（cm）", "高（cm）", "备注", "物品总价值（元）", "应收货款金额（元）", "密码投递\r\n（收取服务费1元）", "返单服务", "特安", "预约返单" };
        /// <summary>
        /// Fixed texts for the product type, carrier name, item type and payment mode, which appear
        /// to fill the same value on every exported row.
        /// </summary>
        public static readonly string ExpressProdType = "电商标快";
        public static readonly string ExpressJd = "京东";
        public static readonly string ExpressPackage = "快递包裹";
        public static readonly string ExpressSenderPay = "寄付";

        /// <summary>
        /// The duplicate-order message takes the duplicated order numbers in {0}. The second
        /// message takes the per-import maximum in {0}; the limit itself is not set here.
        /// </summary>
        public static readonly string ImportOutboundExpressNoDuplicateErr = "导入文件中存在重复的订单号，请检查。重复的订单号有{0}";
        public static readonly string ImportOutboundExpressNoMaxCountErr = "一次最多只允许尝试导入{0}条快递数据";

        /// <summary>
        /// System settings texts follow the shared pattern. FileUploadAddress and MaxSizeToUpload
        /// are setting key names equal to their field names.
        /// </summary>
        public static readonly string SystemSettingsName = "系统配置信息";
        public static readonly string CreateSystemSettingsFormNewTitle = "新增系统配置";
        public static readonly string SystemSettingsNotSelected = "请先选择一个系统配置";
        public static readonly string UpdateSystemSettingsFormTitle = "更新系统配置";
        public static readonly string DeleteSystemSettingsFormTitle = "删除系统配置";
        public static readonly string DeleteSystemSettingsFormMsg = "确认删除名为 {0} 的系统配置吗？";
        public static readonly string FileUploadAddress = "FileUploadAddress";
        public static readonly string MaxSizeToUpload = "MaxSizeToUpload";

        /// <summary>
        /// Teaching file texts. This area has no create title, and the delete confirmation takes
        /// the file name.
        /// </summary>
        public static readonly string OperationalTeachingName = "运营教学";
        public static readonly string OperationalTeachingNotSelected = "请先选择一个教学文件";
        public static readonly string DeleteOperationalTeachingFormTitle = "删除教学文件";
        public static readonly string UpdateOperationalTeachingFormTitle = "更新教学文件";
        public static readonly string DeleteOperationalTeachingFormMsg = "确认删除教学文件 {0} 吗？";

        //err code:
        public static readonly string MIAOSHOUIMPORT_FAILED = "MIAOSHOUIMPORT_FAILED";
        /// <summary>
        /// These codes hold upper-case texts equal to their field names.
        /// </summary>
        public static readonly string NULL_RESULTMODEL = "NULL_RESULTMODEL";

        /// <summary>
        /// Two login flags: NEED_LOGIN_CODE holds NEED_LOGIN, without the CODE suffix its field
        /// name carries.
        /// </summary>
        public static readonly string NEED_LOGIN_CODE = "NEED_LOGIN";
        public static readonly string NO_NEED_LOGIN_CODE = "NO_NEED_LOGIN";

        /// <summary>
        /// The three verification outcomes hold short upper-case values (EXCEPTION, LOGINED,
        /// NO_LOGIN) that differ from their field names, so comparisons must use the values
        /// exactly.
        /// </summary>
        public static readonly string JingmaiLoginVerifyException = "EXCEPTION";
        public static readonly string JingmaiLoginVerifyLogined = "LOGINED";
        public static readonly string JingmaiLoginVerifyNologin = "NO_LOGIN";

        /// <summary>
        /// Result codes for fetching goods details. Most are upper-case with underscores, and
        /// GoodsDetailParseNoException is the NO_EXCEPTION code among them.
        /// </summary>
        public static readonly string GoodsDetailParseException = "PARSE_EXCEPTION";
        public static readonly string GoodsDetailNotFound = "GOODS_NOT_FOUND";
        public static readonly string GoodsDetailRejected = "GOODS_REJECTED";
        public static readonly string GoodsDetailPunish = "GOODS_PUNISH";
        public static readonly string GoodsDetailBlock = "GOODS_BLOCK";
        public static readonly string GoodsDetailPddAccountIssue = "PDD_ACCOUNT_ISSUE";
        public static readonly string GoodsDetailPddAccountVerify = "PDD_ACCOUNT_VERIFY";
        public static readonly string GoodsDetailPddSaleOut = "PDD_SALE_OUT";
        public static readonly string GoodsDetailParseNoException = "NO_EXCEPTION";
        public static readonly string GoodsDetailRetrivalExpired = "RETRIVAL_EXPIRED";

        /// <summary>
        /// The message paired with the RETRIVAL_EXPIRED code. It asks the user to open the link,
        /// check for a slider verification or a wrong link, and then retry.
        /// </summary>
        public static readonly string GoodsDetailRetrivalExpiredMsg = "抓取超时！请先双击该商品链接，自动打开浏览器，检查是否需要滑动验证，或者确定商品链接是否有误，确定完成后再重试。";

        /// <summary>
        /// Progress texts. The two in-process messages take a link in {0}, the first for first
        /// handling and the second for a retry. The import texts take a goods count, plus a
        /// destination in {1} for the success text.
        /// </summary>
        public static readonly string GoodsDetailStartRetriveMsg = "系统开始处理可用链接中，请稍候...";
        public static readonly string GoodsDetailRetriveInProcessMsg = "系统正在处理可用链接 {0}，请稍候...";
        public static readonly string GoodsDetailRetriveInProcessMsg2 = "系统正在重新处理链接 {0}，请稍候...";
        public static readonly string GoodsDetailStartImportMsg = "系统正在上货中，共{0}个商品，请稍候...";
        public static readonly string GoodsDetailSuccessImportMsg = "系统成功上货 {0} 个商品到 {1}";

        /// <summary>
        /// Short scope names used to label separate WebView2 environments. WebView2ProcessName is a
        /// process name without the .exe extension, which is the form Process.GetProcessesByName
        /// expects.
        /// </summary>
        public static readonly string CoreWebView2EnvironmentScopeTest = "Test";
        public static readonly string CoreWebView2EnvironmentScopeJingmaiLogin = "JingmaiLogin";
        public static readonly string CoreWebView2EnvironmentScopeGoodsDetails = "GoodsDetails";
        public static readonly string CoreWebView2EnvironmentScopeCloudPlatformLogin = "CloudPlatformLogin";
        public static readonly string CoreWebView2EnvironmentScopeTaobao = "Taobao";
        public static readonly string CoreWebView2EnvironmentScopePinduoduo = "Pinduoduo";
        public static readonly string WebView2ProcessName = "msedgewebview2";
        /// <summary>
        /// Address fragments without a scheme. Unlike the full addresses further down, they can be
        /// found anywhere inside a longer address. There are two fragments for one platform and one
        /// each for the other two.
        /// </summary>
        public static readonly string CloudPlatformLoginPinduoduoKey = "mobile.yangkeduo.com/index.html";
        public static readonly string CloudPlatformLoginTaobaoKey1 = "i.taobao.com";
        public static readonly string CloudPlatformLoginTaobaoKey2 = "www.taobao.com";
        public static readonly string CloudPlatformLoginJingdongKey = "www.jd.com";

        /// <summary>
        /// JavaScript expressions returning the whole page markup or only the body markup. Passed
        /// to CoreWebView2.ExecuteScriptAsync, the result comes back JSON-encoded, so the HTML
        /// arrives as a quoted, escaped string.
        /// </summary>
        public static readonly string GoodsDetailsWebViewExecuteScript = "document.documentElement.outerHTML";
        public static readonly string GoodsDetailsWebViewBodyInnerHTML = "document.body.innerHTML";

        /// <summary>
        /// PinduoduoCloudGoodsHtmlContentKey is the plain marker text. The pattern is .NET regex
        /// syntax: balancing group o pushes on every { and pops on every }, and (?(o)(?!)) fails if
        /// any brace is still open. In window.rawData = {a:{b:1}}; group 1 captures {a:{b:1}}, with
        /// the nested braces kept intact.
        /// </summary>
        public static readonly string PinduoduoCloudGoodsHtmlContentKey = "window.rawData";
        public static readonly string PinduoduoGoodsDetailJsonContentPattern = "window\\.rawData\\s*=\\s*(\\{(?:[^{}]|(?<o>{)|(?<-o>}))*(?(o)(?!))\\})";
        /// <summary>
        /// Same brace-balancing approach as the pattern above, anchored on var pageConfig instead,
        /// with group 1 holding the whole object.
        /// </summary>
        public static readonly string JingdongGoodsDetailJsonContentPattern = "var\\s+pageConfig\\s*=\\s*(\\{(?:[^{}]|(?<o>{)|(?<-o>}))*(?(o)(?!))\\})";

        /// <summary>
        /// Dotted remote method names for looking up shop information and account information.
        /// </summary>
        public static readonly string JingmaiFindShopInfoApi = "dsm.shop.center.pageframe.navigation.NavigationFacade.findShopInfo";
        public static readonly string JingmaiFindAccountInfoApi = "dsm.shop.pageframe.navigation.accountFacade.findAccountInfo";

        /// <summary>
        /// Request parameter names for paging through the import file list and for renaming an
        /// import task.
        /// </summary>
        public static readonly string GetLatestImportFileTaskIdP1 = "pageNo";
        public static readonly string GetLatestImportFileTaskIdP2 = "pageSize";
        public static readonly string UpdateImportFileNameP1 = "importTaskId";
        public static readonly string UpdateImportFileNameP2 = "newImportFileName";

        /// <summary>
        /// Two dotted API names, plus TaobaoNeedLoginKey, a Chinese page text that shows up on
        /// pages asking the user to log in.
        /// </summary>
        public static readonly string GoodsDetailsWebView3DetailKey = "mtop.taobao.pcdetail.data.get";
        public static readonly string GoodsDetailsWebView3PcDetailKey = "mtop.taobao.detail.getdesc";
        public static readonly string TaobaoNeedLoginKey = "登录查看更多优惠";

        /// <summary>
        /// Greedy [\s\S]* makes group 1 run from the first { to the last } in the text. For
        /// cb({"a":{"b":1}}), group 1 is {"a":{"b":1}}, and the ^ and $ anchors let any leading
        /// text without { and trailing text without } fall outside the capture.
        /// </summary>
        public static readonly string TaobaoGoodsDetailJsonContentPattern = "^[^{]*(\\{[\\s\\S]*\\})[^}]*$";

        public static readonly string TipsTextGoodsOnCloudSettings = "云上货设置";
        public static readonly string GoodsOnCloudSettingsSuccess = "设置成功";

        /// <summary>
        /// Prompt asking the user to install a required component, with installation starting on
        /// confirmation.
        /// </summary>
        public static readonly string WebView2RuntimeRequired = "请先安装必要组件，点击确定开始安装。请耐心等待安装完成。";

        /// <summary>
        /// Watermark text for the link box, asking the user to paste a goods link and press Enter.
        /// </summary>
        public static readonly string GoodsLinksTextBoxWatermark = "请复制商品链接到这里，然后按回车键";
        public static readonly string IsJingmaiLogining = "京麦正在登录中，请稍候...";
        public static readonly string JingmaiLoginError = "京麦登录失败";
        public static readonly string JingmaiLoginExpired = "京麦验证过期，请重新登录";
        public static readonly string GoodsDetailsBigWrong = "商品信息存在缺失";
        public static readonly string GoodsDetailsVersionLimit = "店铺复制额度不足";
        /// <summary>
        /// Status and error texts for platform login, importing and shop binding.
        /// FisrtBindJingmaiShop keeps its misspelt name.
        /// </summary>
        public static readonly string IsPlatformLogining = "平台正在登录中，请稍候...";
        public static readonly string IsImportingGoods = "商品正在导入中，请稍候...";
        public static readonly string FisrtBindJingmaiShop = "请先绑定店铺";
        public static readonly string EmptyMiaoshouCallback = "妙手回传为空";
        public static readonly string EmptyMiaoshouCookieValue = "妙手验证为空";
        public static readonly string ExpiredMiaoshouCallback = "妙手商品搬家已过期";
        /// <summary>
        /// Each ...CallbackKey sits under the message it pairs with. The key is a short fragment to
        /// look for, and the message is the text to report.
        /// </summary>
        public static readonly string ExpiredMiaoshouCallbackKey = "258811.html";
        public static readonly string NoAccessMiaoshouCallback = "账号没有被授权使用妙手商品搬家";
        public static readonly string NoAccessMiaoshouCallbackKey = "to_new_authorize";
        public static readonly string IssueMiaoshouCallback = "妙手回传异常";
        public static readonly string IssueMiaoshouCallbackKey = "jd_callback";
        /// <summary>
        /// Outcome texts for platform login and prompts asking the user to log in to one of three
        /// platforms first.
        /// </summary>
        public static readonly string CloudPlatformLoginSuccess = "平台登录成功";
        public static readonly string CloudPlatformLoginFailed = "平台登录失败";
        public static readonly string CloudPlatformLoginCancel = "取消登录";
        public static readonly string CloudPlatformLoginFirstTaobao = "请先登录淘宝";
        public static readonly string CloudPlatformLoginFirstPinduoduo = "请先登录拼多多";
        public static readonly string CloudPlatformLoginFirstJingdong = "请先登录京东";
        public static readonly string GoodsDetailsUnsupportPlatform = "云商品链接来自未知平台";
        /// <summary>
        /// Per-link status texts shown while goods are processed. GoodsOnCloudResultQuantityLimit
        /// states a limit of 20 only as text; nothing here enforces it.
        /// </summary>
        public static readonly string GoodsOnCloudResultWaiting = "等待处理中";
        public static readonly string GoodsOnCloudResultSuccess = "成功";
        public static readonly string GoodsOnCloudResultFailed = "失败";
        public static readonly string GoodsOnCloudResultHandling = "服务处理中";
        public static readonly string GoodsDetailsImporting = "商品上货中";
        public static readonly string GoodsOnCloudResultRetry = "请重新上传";
        public static readonly string GoodsOnCloudResultNeedlogin = "请先登录平台";
        public static readonly string GoodsOnCloudResultJingmaiExpired = "京麦验证过期";
        public static readonly string GoodsOnCloudResultInvalidUrl = "无效链接";
        public static readonly string GoodsOnCloudResultDuplicateUrl = "重复链接";
        public static readonly string GoodsOnCloudResultGoodsNotFound = "商品不存在或已下架";
        public static readonly string GoodsOnCloudResultGoodsRejcted = "商品访问被拒绝";
        public static readonly string GoodsOnCloudResultGoodsBlock = "商品访问被锁";
        public static readonly string GoodsOnCloudResultAccountLimit = "账号受限";
        public static readonly string GoodsOnCloudResultQuantityLimit = "数量上限20";
        public static readonly string GoodsOnCloudResultSessionTimeOut = "重新登录系统";
        public static readonly string GoodsOnCloudResultPlatformUnsupport = "平台不支持";
        public static readonly string GoodsOnCloudResultSaleOut = "商品已售罄";
        public static readonly string GoodsOnCloudResultAccountVerify = "登录拼多多APP验证";
        public static readonly string GoodsOnCloudResultFileInfoMissing = "导入文件信息缺失";
        public static readonly string GoodsOnCloudResultMissingUrl = "链接信息缺失";
        public static readonly string GoodsOnCloudResultRetrivalExpired = "抓取超时";
        public static readonly string GoodsOnCloudResultPlatformRiskControl = "平台风控无返回";
        public static readonly string GoodsOnCloudResultUnexpected = "未知错误";
        public static readonly string GoodsOnCloudResultBatchUploading = "待批量上货";

        /// <summary>
        /// Display names of the source platforms. The 1688 entry is digits held as text, and
        /// GoodsOnCloudPlatformUnsupport is the fallback name.
        /// </summary>
        public static readonly string GoodsOnCloudPlatformTaobao = "淘宝";
        public static readonly string GoodsOnCloudPlatformTianmao = "天猫";
        public static readonly string GoodsOnCloudPlatformPinduoduo = "拼多多";
        public static readonly string GoodsOnCloudPlatformJingdong = "京东";
        public static readonly string GoodsOnCloudPlatformDouyin = "抖音";
        public static readonly string GoodsOnCloudPlatformAli1688 = "1688";
        public static readonly string GoodsOnCloudPlatformUnsupport = "未知平台";

        /// <summary>
        /// Two failure texts, one for account verification and one for uploading goods.
        /// </summary>
        public static readonly string GoodsOnCloudResultAccountVerifyFailed = "账号校验失败";
        public static readonly string GoodsOnCloudResultUploadFailed = "上货失败";

        /// <summary>
        /// Holds 36 column headers in a fixed order: ten main-image links, then five 3:4 main-image
        /// links, ending with a video column. Being a List&lt;string&gt;, it can be changed through
        /// Add or Remove by any caller, which would change the header for every reader.
        /// </summary>
        public static readonly List<string> GoodsImportFileHead = new List<string>(){ "序号", "商品id", "标题", "商品链接", "商品类目", "自定义分类",
            "sku名称", "颜色属性图链接", "价格",  "库存", "商品编码", "最高促销价", "上架时间",
            "下架时间", "生产许可证", "3C证书编号", "发货地", "主图1链接",
            "主图2链接", "主图3链接", "主图4链接", "主图5链接", "主图6链接",
            "主图7链接", "主图8链接", "主图9链接", "主图10链接", "长图链接", "电脑详情文字", "手机详情文字",
            "3:4主图1链接", "3:4主图2链接", "3:4主图3链接", "3:4主图4链接", "3:4主图5链接", "商品视频" };


        /// <summary>
        /// Cookie names, which differ from the CurrentMiaoshouCookieKey setting key above.
        /// </summary>
        public static readonly string JingmaiLoginedCookieKey = "flash";
        public static readonly string MiaoshouCookieKey = "plds";

        /// <summary>
        /// The item code is the service code with -2 appended. In the address template, the v value
        /// is fixed text, while the other three parts come from the caller.
        /// </summary>
        public static readonly string JingmaiFuwuMiaoshouServiceCode = "FW_GOODS-258811";
        public static readonly string JingmaiFuwuMiaoshouItemCode = "FW_GOODS-258811-2";
        public static readonly string JingmaiFuwuMiaoshouFullUrl = "{0}?serviceInfo={1}&callback={2}&v=6549"; //params: jingmaiFuwuMiaoshouUrl, HttpUtility.UrlEncode(jingmaiFuwuMiaoshouMsg), HttpUtility.UrlEncode(miaoshouCallback)

        /// <summary>
        /// Full login and service addresses, used as complete strings rather than as templates.
        /// </summary>
        public static readonly string JingmaiLoginUrl = "https://passport.shop.jd.com/login/index.action/jdm";
        public static readonly string JingmaiFuwuUrl = "https://fw.jd.com";
        public static readonly string JingmaiFuwuMiaoshouUrl = "https://fw.jd.com/ser/usingNew.action";

        /// <summary>
        /// One base address and four endpoints under it. Only the keep-alive endpoint is a
        /// template, and it takes its {0}.
        /// </summary>
        public static readonly string MiaoshouUrl = "https://plds.szchengji-inc.com";
        public static readonly string MiaoshouImportApi = "https://plds.szchengji-inc.com/move/import/process_import_copy_file";
        public static readonly string MiaoshouGetLatestImportFileApi = "https://plds.szchengji-inc.com/move/import/getImportFileList";
        public static readonly string MiaoshouKeepAliveApi = "https://plds.szchengji-inc.com/common/overall/keepAlive?ck=true&_={0}"; //serverTimestamp
        public static readonly string MiaoshouUpdateImportFileNameApi = "https://plds.szchengji-inc.com/move/import/updateImportFileName";

        /// <summary>
        /// Login addresses for the three source platforms, followed by the addresses whose cookies
        /// belong to each platform.
        /// </summary>
        public static readonly string LoginTaobaoUrl = "https://login.taobao.com/";

        public static readonly string LoginPinduoduoUrl = "https://mobile.yangkeduo.com/login.html";

        public static readonly string LoginJingdongUrl = "https://passport.jd.com/new/login.aspx";
        public static readonly string PinduoduoGetCookiesUri = "https://mobile.yangkeduo.com/";
        public static readonly string TaobaoGetCookiesUri = "https://www.taobao.com/";
        public static readonly string JingdongGetCookiesUri = "https://passport.jd.com/";
        public static readonly string JingmaiGetCookiesUri = "https://sff.jd.com";

        /// <summary>
        /// Address prefixes used to tell item links apart. The Key and StartsWith values are equal
        /// for one platform. The Tmall-named group has three item-page prefixes and the
        /// Pinduoduo-named group has two host variants, so every variant must be checked.
        /// </summary>
        public static readonly string TaobaoItemUrlKey = "https://item.taobao.com/";
        public static readonly string TaobaoItemUrlStartsWith = "https://item.taobao.com/item.htm";
        public static readonly string TianmaoItemUrlKey = "https://detail.tmall.com/";
        public static readonly string TianmaoItemUrlStartsWith = "https://detail.tmall.com/item.htm";
        public static readonly string TianmaoHkItemUrlStartsWith = "https://detail.tmall.hk/hk/item.htm";
        public static readonly string TianmaoChaoshiItemUrlStartsWith = "https://chaoshi.detail.tmall.com/item.htm";
        public static readonly string PinduoduoItemUrlKey = "https://mobile.yangkeduo.com/";
        public static readonly string PinduoduoItemUrlStartsWith = "https://mobile.yangkeduo.com/goods.html";
        public static readonly string PinduoduoItemUrlStartsWith2 = "https://mobile.pinduoduo.com/goods.html";
        public static readonly string JingdongItemUrlKey = "https://item.jd.com/";
        public static readonly string JingdongItemUrlStartsWith = "https://item.jd.com/";
        public static readonly string JingdongItemUrlStartsWithNPC = "https://npcitem.jd.hk/";
        /// <summary>
        /// Item address templates with the item id in {0}. Three of them put the id in a query
        /// value, and the last one uses it as the page file name.
        /// </summary>
        public static readonly string TaobaoItemUrl = "https://item.taobao.com/item.htm?id={0}";
        public static readonly string TianmaoItemUrl = "https://detail.tmall.com/item.htm?id={0}";
        public static readonly string PinduoduoItemUrl = "https://mobile.yangkeduo.com/goods.html?goods_id={0}&is_back=1";
        public static readonly string JingdongItemUrl = "https://item.jd.com/{0}.html";
        /// <summary>
        /// Three bare host addresses with no path and no slot.
        /// </summary>
        public static readonly string DouyinHaohuoUrl = "https://haohuo.jinritemai.com";
        public static readonly string DouyinShareUrl = "https://v.douyin.com";
        public static readonly string DouyinGuantouUrl = "https://c.guantou.com";

        /// <summary>
        /// A prefix ending in a slash, so only addresses under that path match.
        /// </summary>
        public static readonly string Ali1688ItemUrlStartsWith = "https://detail.1688.com/offer/";

        /// <summary>
        /// A pool of 19 addresses on one platform's own sites. Some entries appear more than once,
        /// and some end in a space, which is part of the string.
        /// </summary>
        public static readonly string[] TaobaoRandomLinks = new string[]{
          "https://cart.taobao.com/cart.htm?spm=tbpc.mytb_itemcollect.leftnav.1.457e5967YMS30H",
          "https://i.taobao.com/my_itaobao/itao-tool/collect",
          "https://i.taobao.com/my_itaobao/coupon",
          "https://i.taobao.com/my_itaobao/subscription",
          "https://i.taobao.com/my_itaobao/invoice",
          "https://member1.taobao.com/member/fresh/deliver_address.htm?spm=a21bo.jianhua/a.profile.daddress.32692a899QOvo9",
          "https://i.taobao.com/user/baseInfoSet.htm",
          "https://huodong.taobao.com/wow/z/tbhome/pc-growth/tao-coin?spm=a21bo.jianhua/a.rights.dtaojinbi.32692a899QOvo9 ",
          "https://huodong.taobao.com/wow/z/tbhome/tbpc-venue/gov-subsidy?spm=a21bo.jianhua/a.201867-main.d1_first.32692a899QOvo9",
          "https://i.taobao.com/my_itaobao/itao-tool/footMark",
          "https://tbzb.taobao.com/?spm=a21bo.tmall/a.201859.5.6614c3d550HPM9",
          "https://pages-fast.m.taobao.com/wow/z/blackvip/v/pc-super?spm=a21bo.tmall/a.201859.6.6614c3d550HPM9&x-render-mode=csr&cardType=CO_BRANDED_CARD&from=pc_icon",
          "https://chaoshi.tmall.com/?spm=a21bo.tmall/a.201859.2.6614c3d550HPM9",
          "https://www.tmall.hk/?spm=a21bo.tmall/a.201859.3.6614c3d550HPM9",
          "https://huodong.taobao.com/wow/a/act/tao/dailygroup/23509/24308/wupr?spm=a21bo.tmall/a.201859.4.6614c3d550HPM9&wh_pid=daily-551925&disableNav=YES&status_bar_transparent=true",
          "https://www.fliggy.com/?spm=a21bo.tmall/a.201859.8.6614c3d550HPM9",
          "https://huodong.taobao.com/wow/z/tbhome/pc-growth/tao-coin?spm=a21bo.jianhua/a.rights.dtaojinbi.32692a899QOvo9 ",
          "https://huodong.taobao.com/wow/z/tbhome/tbpc-venue/gov-subsidy?spm=a21bo.jianhua/a.201867-main.d1_first.32692a899QOvo9",
          "https://huodong.taobao.com/wow/a/act/tao/dailygroup/23509/24308/wupr?spm=a21bo.tmall/a.1112.1.6614c3d550HPM9",
        };

        /// <summary>
        /// A pool of 11 addresses, all under one mobile host.
        /// </summary>
        public static readonly string[] PinduoduoRandomLinks = new string[]{
          "https://mobile.yangkeduo.com/?lastTabItemID=15",
          "https://mobile.yangkeduo.com/classification.html",
          "https://mobile.yangkeduo.com/ishow_community.html",
          "https://mobile.yangkeduo.com/chat_list.html",
          "https://mobile.yangkeduo.com/personal.html",
          "https://mobile.yangkeduo.com/likes.html",
          "https://mobile.yangkeduo.com/coupons.html",
          "https://mobile.yangkeduo.com/psnl_mall_collection.html",
          "https://mobile.yangkeduo.com/complaint_list.html",
          "https://mobile.yangkeduo.com/addresses.html",
          "https://mobile.yangkeduo.com/self_service.html",
       };

        /// <summary>
        /// DefaultGoodsType is a three-level category path separated by &gt;. DefaultInventory is
        /// the string 9, not a number, so it must be parsed before any arithmetic.
        /// </summary>
        public static readonly string DefaultGoodsType = "个人护理>身体护理>沐浴露";
        public static readonly string DefaultInventory = "9";

        /// <summary>
        /// Five major version numbers in ascending order. As a List&lt;int&gt;, any caller can
        /// change them.
        /// </summary>
        public static readonly List<int> ChromeVersions = new List<int>(){ 116, 119, 122, 123, 124 };

        /// <summary>
        /// The second text takes the name to log in again in {0}. The third takes the shop whose
        /// verification expired.
        /// </summary>
        public static readonly string PleaseSelectJingdongShop = "请先选择京东店铺";
        public static readonly string SelectJingdongShopExpired = "验证过期，请重新登录{0}";
        public static readonly string SelectJingdongShopExpiredAndReopen = "{0}的验证过期，请到京东店铺管理页面重新登录";

        /// <summary>
        /// PleaseSelectGoodsPlatformTitle holds the same text as GoodsOnCloudServerTypeRertrieval
        /// below, but the two are separate fields.
        /// </summary>
        public static readonly string PleaseLoginGoodsPlatform = "请登录对应的商品平台";
        public static readonly string PleaseSelectGoodsPlatform = "请选择商品平台：";
        public static readonly string PleaseSelectGoodsPlatformTitle = "爬虫服务器";
        public static readonly string PleaseGoodsPlatformLoginTitle = "登录商品平台";

        /// <summary>
        /// Three entries. The first covers two platforms joined by &amp;.
        /// </summary>
        public static readonly string[] CurrentGoodsPlatformList = new string[]{ "淘宝&天猫", "拼多多", "京东" };

        /// <summary>
        /// Server status, server type and upload mode texts. GoodsOnCloudUploadModeBatch holds the
        /// same text as BatchUpload above.
        /// </summary>
        public static readonly string GoodsOnCloudServerStatusWorking = "工作中";
        public static readonly string GoodsOnCloudServerStatusAccountProtecting = "账号保护中";
        public static readonly string GoodsOnCloudServerStatusStopped = "停止工作";
        public static readonly string GoodsOnCloudServerTypeRertrieval = "爬虫服务器";
        public static readonly string GoodsOnCloudServerTypeImport = "上货服务器";
        public static readonly string GoodsOnCloudServerTypeShared = "共享服务器";
        public static readonly string GoodsOnCloudUploadModeAuto = "自动上货";
        public static readonly string GoodsOnCloudUploadModeBatch = "批量上货";

        /// <summary>
        /// Expired and valid state texts for a shop entry.
        /// </summary>
        public static readonly string JingdongShopExpired = "过期";
        public static readonly string JingdongShopValid = "有效";

        /// <summary>
        /// The Original pair hold eight-character literal values. The New pair hold dotted names,
        /// in the same form as AppRequiredMinVersion, rather than key bytes.
        /// </summary>
        public static readonly string OriginalDesEncryptKey = "CHANGEME";
        public static readonly string OriginalDesEncryptIv = "CHANGEIV";
        public static readonly string NewDesEncryptKey = "DESCryptoService.NewDesEncryptKey";
        public static readonly string NewDesEncryptIv = "DESCryptoService.NewDesEncryptIv";

        /// <summary>
        /// This is both a format template and a pattern: {0} takes a field name before the result
        /// is used as a regex. With title, it becomes title:\'[^\']+, which matches title:'Foo up
        /// to the closing quote, and the match includes the title:' prefix.
        /// </summary>
        public static readonly string GoodsOnCloudTbCommon = "{0}:\\'[^\\']+";
        /// <summary>
        /// Group 1 captures the digits of a data-item attribute in single or double quotes, with
        /// spaces allowed around the equals sign.
        /// </summary>
        public static readonly string GoodsOnCloudTbId = "data-item\\s*=\\s*[\"'](\\d+)[\"']";

        /// <summary>
        /// Unlike GoodsOnCloudTbCommon, the title pattern also consumes the closing quote. The pic
        /// pattern stops just before it.
        /// </summary>
        public static readonly string GoodsOnCloudTbTitle = "title:\\'[^\\']+\\'";
        public static readonly string GoodsOnCloudTbPic = "pic:\\'[^\\']+";
        /// <summary>
        /// The skuMap pattern runs to the first }} that follows it. The key pattern matches runs of
        /// digits and colons, such as 1627207:28341.
        /// </summary>
        public static readonly string GoodsOnCloudTbSkuMap = "skuMap:\\{[^\\']+\\}\\}";
        public static readonly string GoodsOnCloudTbSkuKey = "[\\d\\:]+";
        /// <summary>
        /// Each match keeps its leading label, such as price":" or skuId":", so the value is what
        /// follows that label.
        /// </summary>
        public static readonly string GoodsOnCloudTbSkuPrice = "price\":\"[^\"]+";
        public static readonly string GoodsOnCloudTbSkuItem = "(\\;\\d+:[^\\}]+)";
        public static readonly string GoodsOnCloudTbSkuId = "skuId\":\"[^\"]+";
        public static readonly string GoodsOnCloudTbSkuProMap = "\"\\d+:[^\\}]+";
        /// <summary>
        /// Another format template: {0} takes a property id. The picture pattern matches url(// up
        /// to just before the first underscore.
        /// </summary>
        public static readonly string GoodsOnCloudTbSkuPro = "{0}\":\"[^\"]+";
        public static readonly string GoodsOnCloudTbSkuPicUrl = "url\\(\\/\\/[^_]+";

        /// <summary>
        /// The first pattern takes the text after auctionImages:[ up to the closing bracket. Within
        /// it, each item match starts with its opening quote and stops at the next quote or comma,
        /// so the leading quote stays in each result.
        /// </summary>
        public static readonly string GoodsOnCloudTbAuctionImages = "auctionImages:\\[[^\\]]+";
        public static readonly string GoodsOnCloudTbAuctionImageItems = "(\"[^\"\\,]+)";

        /// <summary>
        /// Group 1 captures the digits of move_import_task_id from JSON text, with spaces allowed
        /// around the colon.
        /// </summary>
        public static readonly string MiaoshouGetLatestImportFileKey = "\"move_import_task_id\"\\s*:\\s*\"(\\d+)\"";

        /// <summary>
        /// The JSON media type, for request content or headers.
        /// </summary>
        public static readonly string JsonContentType = "application/json";

        /// <summary>
        /// Takes the phone in {0}, the password in {1} and a timestamp in {2}, wrapped between two
        /// @ signs. As a format string, any literal brace would have to be doubled; it contains
        /// none.
        /// </summary>
        public static readonly string ToeknCombineCode = "@phone={0}&password={1}&timestamp={2}@";

        /// <summary>
        /// BrowserPageParamKey and GoodsOnCloudV3Key hold values equal to their field names.
        /// </summary>
        public static readonly string BrowserPageParamKey = "BrowserPageParam";

        public static readonly string GoodsOnCloudV3Key = "GoodsOnCloudV3Key";

        /// <summary>
        /// Event names. All but the first end in _Handle, and BrowserPageParam_EventName ends in
        /// _Msg instead, so subscribers must use the exact value, not the field name.
        /// </summary>
        public static readonly string BrowserPageParam_EventName = "BrowserPageParam_Msg";
        public static readonly string SearchTermSwitch_EventName = "SearchTermSwitch_Handle";
        public static readonly string SearchTermPlatformTabs_EventName = "SearchTermPlatformTabs_Handle";
        public static readonly string UploadLog_EventName = "UploadLog_Handle";
        public static readonly string BrowserOpenPlatformTab_EventName = "BrowserOpenPlatformTab_Handle";
        public static readonly string AccountLoginChanged_EventName = "AccountLoginChanged_Handle";
        public static readonly string PythonCollectStatus_EventName = "PythonCollectStatus_Handle";

    }
}
