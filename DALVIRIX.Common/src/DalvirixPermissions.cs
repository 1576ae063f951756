/*
 * Holds the program's fixed permission catalog, plus a second table that maps server API
 * permission names onto entries of that catalog. Each catalog entry pairs a Chinese display text
 * with an action and a resource, and its Name is built as Permissions.{Resource}.{Action}, so
 * resource ShopManagement with action Delete is named Permissions.ShopManagement.Delete.
 * ParentResource links the entries into a tree: entries with an empty parent sit at the top, each
 * resource's View entry names its group as parent, and the other actions mostly name their own
 * resource. The API table pairs a server name with one of these Names, and both tables are private
 * static arrays built once at type initialization and exposed only through read-only list
 * wrappers.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace DALVIRIX.Common
{
    /// <summary>
    /// Lookups by Description are ambiguous, because texts such as 上传文档 and 预览文档 repeat under many
    /// resources and only Name tells those entries apart. An action string can recur under
    /// different resources, as BatchApprove does under GoodsOnCloudNew and OutboundManagement, and
    /// still give distinct Names. Action sets also vary per resource: AntiCounterfeitingQuery has
    /// no Update entry and GoodsDistribution has only View and Order, so no action can be assumed
    /// to exist for every resource.
    /// </summary>
    public static class DalvirixPermissions
    {
        /// <summary>
        /// Static field initializers run in textual order, so this array is filled before All below
        /// wraps it; moving All above this field would pass a null array to the ReadOnlyCollection
        /// constructor, which throws, and the type would fail to initialize. All keeps this
        /// declaration order, with each group's top entry followed by its resources and each
        /// resource's View entry ahead of its actions. One entry breaks its neighbours' pattern:
        /// its Resource is ImportSearchTerms while its parent is SearchTerms, so its Name is
        /// Permissions.ImportSearchTerms.Import rather than a SearchTerms name.
        /// </summary>
        private static readonly DalvirixPermission[] _all =
        {
            new DalvirixPermission("接收系统公告", "Receive", "Announcement", ""),

            new DalvirixPermission("系统管理", "View", "SystemManagement", ""),
            new DalvirixPermission("用户管理", "View", "UserManagement", "SystemManagement"),
            new DalvirixPermission("创建用户", "Create", "UserManagement", "UserManagement"),
            new DalvirixPermission("更新用户", "Update", "UserManagement", "UserManagement"),
            new DalvirixPermission("搜索用户", "Search", "UserManagement", "UserManagement"),
            new DalvirixPermission("店铺管理", "View", "ShopManagement", "SystemManagement"),
            new DalvirixPermission("创建店铺", "Create", "ShopManagement", "ShopManagement"),
            new DalvirixPermission("更新店铺", "Update", "ShopManagement", "ShopManagement"),
            new DalvirixPermission("搜索店铺", "Search", "ShopManagement", "ShopManagement"),
            new DalvirixPermission("删除店铺", "Delete", "ShopManagement", "ShopManagement"),
            new DalvirixPermission("导出店铺数据", "Export", "ShopManagement", "ShopManagement"),
            new DalvirixPermission("角色管理", "View", "RoleManagement", "SystemManagement"),
            new DalvirixPermission("创建角色", "Create", "RoleManagement", "RoleManagement"),
            new DalvirixPermission("更新角色", "Update", "RoleManagement", "RoleManagement"),
            new DalvirixPermission("搜索角色", "Search", "RoleManagement", "RoleManagement"),
            new DalvirixPermission("删除角色", "Delete", "RoleManagement", "RoleManagement"),
            new DalvirixPermission("系统设置", "View", "SystemSettings", "SystemManagement"),
            new DalvirixPermission("更新系统设置", "Update", "SystemSettings", "SystemSettings"), new DalvirixPermission("公告管理", "View", "Announcement", "SystemManagement"),
            new DalvirixPermission("创建公告", "Create", "Announcement", "Announcement"),
            new DalvirixPermission("更新公告", "Update", "Announcement", "Announcement"),
            new DalvirixPermission("搜索公告", "Search", "Announcement", "Announcement"),
            new DalvirixPermission("删除公告", "Delete", "Announcement", "Announcement"),
            new DalvirixPermission("公告文档管理", "DocumentMgt", "Announcement", "Announcement"),
            new DalvirixPermission("上传文档", "DocumentImport", "Announcement", "Announcement"),
            new DalvirixPermission("删除文档", "DocumentDelete", "Announcement", "Announcement"),
            new DalvirixPermission("预览文档", "DocumentPreview", "Announcement", "Announcement"),
            new DalvirixPermission("下载文档", "DocumentDownload", "Announcement", "Announcement"),

            new DalvirixPermission("行政管理", "View", "AdministrativeManagement", ""),
            new DalvirixPermission("品牌库", "View", "BrandLibrary", "AdministrativeManagement"),
            new DalvirixPermission("创建品牌库", "Create", "BrandLibrary", "BrandLibrary"),
            new DalvirixPermission("更新品牌库", "Update", "BrandLibrary", "BrandLibrary"),
            new DalvirixPermission("搜索品牌库", "Search", "BrandLibrary", "BrandLibrary"),
            new DalvirixPermission("删除品牌库", "Delete", "BrandLibrary", "BrandLibrary"),
            new DalvirixPermission("品牌库文档管理", "DocumentMgt", "BrandLibrary", "BrandLibrary"),
            new DalvirixPermission("上传文档", "DocumentImport", "BrandLibrary", "BrandLibrary"),
            new DalvirixPermission("删除文档", "DocumentDelete", "BrandLibrary", "BrandLibrary"),
            new DalvirixPermission("预览文档", "DocumentPreview", "BrandLibrary", "BrandLibrary"),
            new DalvirixPermission("下载文档", "DocumentDownload", "BrandLibrary", "BrandLibrary"),
            new DalvirixPermission("导出品牌库数据", "Export", "BrandLibrary", "BrandLibrary"),
            new DalvirixPermission("工商执照", "View", "BusinessLicense", "AdministrativeManagement"),
            new DalvirixPermission("创建工商执照", "Create", "BusinessLicense", "BusinessLicense"),
            new DalvirixPermission("更新工商执照", "Update", "BusinessLicense", "BusinessLicense"),
            new DalvirixPermission("搜索工商执照", "Search", "BusinessLicense", "BusinessLicense"),
            new DalvirixPermission("删除工商执照", "Delete", "BusinessLicense", "BusinessLicense"),
            new DalvirixPermission("工商执照文档管理", "DocumentMgt", "BusinessLicense", "BusinessLicense"),
            new DalvirixPermission("上传文档", "DocumentImport", "BusinessLicense", "BusinessLicense"),
            new DalvirixPermission("删除文档", "DocumentDelete", "BusinessLicense", "BusinessLicense"),
            new DalvirixPermission("预览文档", "DocumentPreview", "BusinessLicense", "BusinessLicense"),
            new DalvirixPermission("下载文档", "DocumentDownload", "BusinessLicense", "BusinessLicense"),
            new DalvirixPermission("导出工商执照数据", "Export", "BusinessLicense", "BusinessLicense"),
            new DalvirixPermission("人员资料", "View", "PersonnelInformation", "AdministrativeManagement"),
            new DalvirixPermission("创建人员资料", "Create", "PersonnelInformation", "PersonnelInformation"),
            new DalvirixPermission("更新人员资料", "Update", "PersonnelInformation", "PersonnelInformation"),
            new DalvirixPermission("搜索人员资料", "Search", "PersonnelInformation", "PersonnelInformation"),
            new DalvirixPermission("删除人员资料", "Delete", "PersonnelInformation", "PersonnelInformation"),
            new DalvirixPermission("人员资料文档管理", "DocumentMgt", "PersonnelInformation", "PersonnelInformation"),
            new DalvirixPermission("上传文档", "DocumentImport", "PersonnelInformation", "PersonnelInformation"),
            new DalvirixPermission("删除文档", "DocumentDelete", "PersonnelInformation", "PersonnelInformation"),
            new DalvirixPermission("预览文档", "DocumentPreview", "PersonnelInformation", "PersonnelInformation"),
            new DalvirixPermission("下载文档", "DocumentDownload", "PersonnelInformation", "PersonnelInformation"),
            new DalvirixPermission("导出人员资料数据", "Export", "PersonnelInformation", "PersonnelInformation"),

            new DalvirixPermission("客服管理", "View", "CustomerManagement", ""),
            new DalvirixPermission("回复话术", "View", "ReplyScript", "CustomerManagement"),
            new DalvirixPermission("创建话术", "Create", "ReplyScript", "ReplyScript"),
            new DalvirixPermission("更新话术", "Update", "ReplyScript", "ReplyScript"),
            new DalvirixPermission("搜索话术", "Search", "ReplyScript", "ReplyScript"),
            new DalvirixPermission("删除话术", "Delete", "ReplyScript", "ReplyScript"),
            new DalvirixPermission("回复话术文档管理", "DocumentMgt", "ReplyScript", "ReplyScript"),
            new DalvirixPermission("上传文档", "DocumentImport", "ReplyScript", "ReplyScript"),
            new DalvirixPermission("删除文档", "DocumentDelete", "ReplyScript", "ReplyScript"),
            new DalvirixPermission("预览文档", "DocumentPreview", "ReplyScript", "ReplyScript"),
            new DalvirixPermission("下载文档", "DocumentDownload", "ReplyScript", "ReplyScript"),
            new DalvirixPermission("产品质量反馈", "View", "QualityFeedback", "CustomerManagement"),
            new DalvirixPermission("创建产品质量反馈", "Create", "QualityFeedback", "QualityFeedback"),
            new DalvirixPermission("更新产品质量反馈", "Update", "QualityFeedback", "QualityFeedback"),
            new DalvirixPermission("搜索产品质量反馈", "Search", "QualityFeedback", "QualityFeedback"),
            new DalvirixPermission("删除产品质量反馈", "Delete", "QualityFeedback", "QualityFeedback"),
            new DalvirixPermission("产品质量反馈文档管理", "DocumentMgt", "QualityFeedback", "QualityFeedback"),
            new DalvirixPermission("上传文档", "DocumentImport", "QualityFeedback", "QualityFeedback"),
            new DalvirixPermission("删除文档", "DocumentDelete", "QualityFeedback", "QualityFeedback"),
            new DalvirixPermission("预览文档", "DocumentPreview", "QualityFeedback", "QualityFeedback"),
            new DalvirixPermission("下载文档", "DocumentDownload", "QualityFeedback", "QualityFeedback"),
            new DalvirixPermission("打假查询", "View", "AntiCounterfeitingQuery", "CustomerManagement"),
            new DalvirixPermission("创建打假", "Create", "AntiCounterfeitingQuery", "AntiCounterfeitingQuery"),
            new DalvirixPermission("搜索打假", "Search", "AntiCounterfeitingQuery", "AntiCounterfeitingQuery"),
            new DalvirixPermission("删除打假", "Delete", "AntiCounterfeitingQuery", "AntiCounterfeitingQuery"),

            new DalvirixPermission("打假查询记录", "View", "AntiSearchHistory", "CustomerManagement"),
            new DalvirixPermission("搜索打假查询记录", "Search", "AntiSearchHistory", "AntiSearchHistory"),
            new DalvirixPermission("导出打假查询记录", "Export", "AntiSearchHistory", "AntiSearchHistory"),

            new DalvirixPermission("打假证据收集", "View", "CollectionEvidence", "CustomerManagement"),
            new DalvirixPermission("创建证据", "Create", "CollectionEvidence", "CollectionEvidence"),
            new DalvirixPermission("更新证据", "Update", "CollectionEvidence", "CollectionEvidence"),
            new DalvirixPermission("搜索证据", "Search", "CollectionEvidence", "CollectionEvidence"),
            new DalvirixPermission("删除证据", "Delete", "CollectionEvidence", "CollectionEvidence"),
            new DalvirixPermission("打假证据文档管理", "DocumentMgt", "CollectionEvidence", "CollectionEvidence"),
            new DalvirixPermission("上传文档", "DocumentImport", "CollectionEvidence", "CollectionEvidence"),
            new DalvirixPermission("删除文档", "DocumentDelete", "CollectionEvidence", "CollectionEvidence"),
            new DalvirixPermission("预览文档", "DocumentPreview", "CollectionEvidence", "CollectionEvidence"),
            new DalvirixPermission("下载文档", "DocumentDownload", "CollectionEvidence", "CollectionEvidence"),
            new DalvirixPermission("导出打假证据数据", "Export", "CollectionEvidence", "CollectionEvidence"),

            new DalvirixPermission("直赔订单登记", "View", "DirectCompensation", "CustomerManagement"),
            new DalvirixPermission("创建直赔订单", "Create", "DirectCompensation", "DirectCompensation"),
            new DalvirixPermission("更新直赔订单", "Update", "DirectCompensation", "DirectCompensation"),
            new DalvirixPermission("搜索直赔订单", "Search", "DirectCompensation", "DirectCompensation"),
            new DalvirixPermission("删除直赔订单", "Delete", "DirectCompensation", "DirectCompensation"),
            new DalvirixPermission("直赔订单文档管理", "DocumentMgt", "DirectCompensation", "DirectCompensation"),
            new DalvirixPermission("上传文档", "DocumentImport", "DirectCompensation", "DirectCompensation"),
            new DalvirixPermission("删除文档", "DocumentDelete", "DirectCompensation", "DirectCompensation"),
            new DalvirixPermission("预览文档", "DocumentPreview", "DirectCompensation", "DirectCompensation"),
            new DalvirixPermission("下载文档", "DocumentDownload", "DirectCompensation", "DirectCompensation"),
            new DalvirixPermission("导出直赔订单数据", "Export", "DirectCompensation", "DirectCompensation"),

            new DalvirixPermission("运营管理", "View", "OperationManagement", ""),
            new DalvirixPermission("搜索词", "View", "SearchTerms", "OperationManagement"),
            new DalvirixPermission("导入搜索数据", "Import", "ImportSearchTerms", "SearchTerms"),
            new DalvirixPermission("自动下载热门关键词", "AutoImport", "SearchTerms", "SearchTerms"),
            new DalvirixPermission("查看全局搜索词", "OpenGlobalFilter", "SearchTerms", "SearchTerms"),
            new DalvirixPermission("更新全局搜索词", "EditGlobalFilter", "SearchTerms", "SearchTerms"),
            new DalvirixPermission("搜索关键词", "Search", "SearchTerms", "SearchTerms"),
            new DalvirixPermission("打开搜索链接", "OpenLink", "SearchTerms", "SearchTerms"),
            new DalvirixPermission("云上货新", "View", "GoodsOnCloudNew", "OperationManagement"),
            new DalvirixPermission("上传链接", "Create", "GoodsOnCloudNew", "GoodsOnCloudNew"),
            new DalvirixPermission("刷新结果", "Refresh", "GoodsOnCloudNew", "GoodsOnCloudNew"),
            new DalvirixPermission("搜索", "Search", "GoodsOnCloudNew", "GoodsOnCloudNew"),
            new DalvirixPermission("新增爬虫服务器", "BatchApprove", "GoodsOnCloudNew", "GoodsOnCloudNew"),
            new DalvirixPermission("新增上货服务器", "Import", "GoodsOnCloudNew", "GoodsOnCloudNew"),
            new DalvirixPermission("批量上货", "BatchUpload", "GoodsOnCloudNew", "GoodsOnCloudNew"),
            new DalvirixPermission("京东店铺管理", "View", "JingdongShopManagement", "OperationManagement"),
            new DalvirixPermission("绑定京东店铺", "Create", "JingdongShopManagement", "JingdongShopManagement"),
            new DalvirixPermission("删除京东店铺", "Delete", "JingdongShopManagement", "JingdongShopManagement"),
            new DalvirixPermission("搜索京东店铺", "Search", "JingdongShopManagement", "JingdongShopManagement"),
            new DalvirixPermission("云上货服务器", "View", "GoodsOnCloudNewServer", "OperationManagement"),
            new DalvirixPermission("搜索", "Search", "GoodsOnCloudNewServer", "GoodsOnCloudNewServer"),
            new DalvirixPermission("运营教学", "View", "OperationalTeaching", "OperationManagement"),
            new DalvirixPermission("搜索教学资料", "Search", "OperationalTeaching", "OperationalTeaching"),
            new DalvirixPermission("上传教学视频", "UploadVideo", "OperationalTeaching", "OperationalTeaching"),
            new DalvirixPermission("观看教学视频", "PlayVideo", "OperationalTeaching", "OperationalTeaching"),
            new DalvirixPermission("更新教学视频", "Update", "OperationalTeaching", "OperationalTeaching"),
            new DalvirixPermission("删除教学视频", "Delete", "OperationalTeaching", "OperationalTeaching"),

            new DalvirixPermission("进销存管理", "View", "PSIManagement", ""),
            new DalvirixPermission("商品管理", "View", "CommodityManagement", "PSIManagement"),
            new DalvirixPermission("创建商品", "Create", "CommodityManagement", "CommodityManagement"),
            new DalvirixPermission("更新商品", "Update", "CommodityManagement", "CommodityManagement"),
            new DalvirixPermission("搜索商品", "Search", "CommodityManagement", "CommodityManagement"),
            new DalvirixPermission("导入商品", "Import", "CommodityManagement", "CommodityManagement"),
            new DalvirixPermission("导出商品数据", "Export", "CommodityManagement", "CommodityManagement"),

            new DalvirixPermission("入库管理", "View", "WarehousingManagement", "PSIManagement"),
            new DalvirixPermission("创建入库", "Create", "WarehousingManagement", "WarehousingManagement"),
            new DalvirixPermission("更新入库", "Update", "WarehousingManagement", "WarehousingManagement"),
            new DalvirixPermission("搜索入库", "Search", "WarehousingManagement", "WarehousingManagement"),
            new DalvirixPermission("删除入库", "Delete", "WarehousingManagement", "WarehousingManagement"),
            new DalvirixPermission("导出入库数据", "Export", "WarehousingManagement", "WarehousingManagement"),

            new DalvirixPermission("调拨管理", "View", "CommodityTransfer", "PSIManagement"),
            new DalvirixPermission("创建调拨", "Create", "CommodityTransfer", "CommodityTransfer"),
            new DalvirixPermission("更新调拨", "Update", "CommodityTransfer", "CommodityTransfer"),
            new DalvirixPermission("搜索调拨", "Search", "CommodityTransfer", "CommodityTransfer"),
            new DalvirixPermission("删除调拨", "Delete", "CommodityTransfer", "CommodityTransfer"),
            new DalvirixPermission("导出调拨数据", "Export", "CommodityTransfer", "CommodityTransfer"),

            new DalvirixPermission("出库管理", "View", "OutboundManagement", "PSIManagement"),
            new DalvirixPermission("创建出库", "Create", "OutboundManagement", "OutboundManagement"),
            new DalvirixPermission("更新出库", "Update", "OutboundManagement", "OutboundManagement"),
            new DalvirixPermission("搜索出库", "Search", "OutboundManagement", "OutboundManagement"),
            new DalvirixPermission("删除出库", "Delete", "OutboundManagement", "OutboundManagement"),
            new DalvirixPermission("导出快递信息", "OutBoundExpressInfoExport", "OutboundManagement", "OutboundManagement"),
            new DalvirixPermission("导入快递单号", "OutBoundExpressNoImport", "OutboundManagement", "OutboundManagement"),
            new DalvirixPermission("批量审核", "BatchApprove", "OutboundManagement", "OutboundManagement"),
            new DalvirixPermission("导出出库数据", "Export", "OutboundManagement", "OutboundManagement"),

            new DalvirixPermission("商品分销", "View", "GoodsDistribution", "PSIManagement"),
            new DalvirixPermission("下单商品", "Order", "GoodsDistribution", "GoodsDistribution"),

            new DalvirixPermission("仓库信息", "View", "WarehouseInfo", "PSIManagement"),
            new DalvirixPermission("创建仓库", "Create", "WarehouseInfo", "WarehouseInfo"),
            new DalvirixPermission("更新仓库", "Update", "WarehouseInfo", "WarehouseInfo"),
            new DalvirixPermission("搜索仓库", "Search", "WarehouseInfo", "WarehouseInfo"),
            new DalvirixPermission("删除仓库", "Delete", "WarehouseInfo", "WarehouseInfo"),

            new DalvirixPermission("库存管理", "View", "InventoryControl", "PSIManagement"),
            new DalvirixPermission("创建库存", "Create", "InventoryControl", "InventoryControl"),
            new DalvirixPermission("更新库存", "Update", "InventoryControl", "InventoryControl"),
            new DalvirixPermission("搜索库存", "Search", "InventoryControl", "InventoryControl"),
            new DalvirixPermission("导出库存", "Export", "InventoryControl", "InventoryControl"),

            new DalvirixPermission("财务管理", "View", "FinancialManagement", ""),
            new DalvirixPermission("提现申请", "View", "ApplyCash", "FinancialManagement"),
            new DalvirixPermission("创建提现申请", "Create", "ApplyCash", "ApplyCash"),
            new DalvirixPermission("更新提现申请", "Update", "ApplyCash", "ApplyCash"),
            new DalvirixPermission("搜索提现申请", "Search", "ApplyCash", "ApplyCash"),
            new DalvirixPermission("删除提现申请", "Delete", "ApplyCash", "ApplyCash"),
            new DalvirixPermission("提现申请文档管理", "DocumentMgt", "ApplyCash", "ApplyCash"),
            new DalvirixPermission("上传文档", "DocumentImport", "ApplyCash", "ApplyCash"),
            new DalvirixPermission("删除文档", "DocumentDelete", "ApplyCash", "ApplyCash"),
            new DalvirixPermission("预览文档", "DocumentPreview", "ApplyCash", "ApplyCash"),
            new DalvirixPermission("下载文档", "DocumentDownload", "ApplyCash", "ApplyCash"),
            new DalvirixPermission("导出提现申请数据", "Export", "ApplyCash", "ApplyCash"),
            new DalvirixPermission("生成报表", "Report", "ApplyCash", "ApplyCash"),

            new DalvirixPermission("提现申请次数", "View", "NumOfApplyCashes", "FinancialManagement"),
            new DalvirixPermission("搜索提现申请次数", "Search", "NumOfApplyCashes", "NumOfApplyCashes"),
            new DalvirixPermission("导出提现申请次数数据", "Export", "NumOfApplyCashes", "NumOfApplyCashes"),

            new DalvirixPermission("招商绩效", "View", "InvestmentPerformance", "FinancialManagement"),
            new DalvirixPermission("创建招商绩效", "Create", "InvestmentPerformance", "InvestmentPerformance"),
            new DalvirixPermission("更新招商绩效", "Update", "InvestmentPerformance", "InvestmentPerformance"),
            new DalvirixPermission("搜索招商绩效", "Search", "InvestmentPerformance", "InvestmentPerformance"),
            new DalvirixPermission("删除招商绩效", "Delete", "InvestmentPerformance", "InvestmentPerformance"),
            new DalvirixPermission("导出招商绩效数据", "Export", "InvestmentPerformance", "InvestmentPerformance"),
            new DalvirixPermission("刷新招商绩效数据", "Refresh", "InvestmentPerformance", "InvestmentPerformance"),

            new DalvirixPermission("自营绩效", "View", "SelfOperatingPerformance", "FinancialManagement"),
            new DalvirixPermission("创建自营绩效", "Create", "SelfOperatingPerformance", "SelfOperatingPerformance"),
            new DalvirixPermission("更新自营绩效", "Update", "SelfOperatingPerformance", "SelfOperatingPerformance"),
            new DalvirixPermission("搜索自营绩效", "Search", "SelfOperatingPerformance", "SelfOperatingPerformance"),
            new DalvirixPermission("删除自营绩效", "Delete", "SelfOperatingPerformance", "SelfOperatingPerformance"),
            new DalvirixPermission("导入自营绩效数据", "Import", "SelfOperatingPerformance", "SelfOperatingPerformance"),
            new DalvirixPermission("导出自营绩效数据", "Export", "SelfOperatingPerformance", "SelfOperatingPerformance"),
            new DalvirixPermission("刷新自营绩效数据", "Refresh", "SelfOperatingPerformance", "SelfOperatingPerformance"),
         };

        /// <summary>
        /// ReadOnlyCollection wraps the array instead of copying it, and the getter-only property
        /// is set once at type initialization, so every access returns the same instance and
        /// callers cannot add, remove or replace entries through it. The entries cannot change
        /// either, since every field of DalvirixPermission is readonly.
        /// </summary>
        public static IReadOnlyList<DalvirixPermission> All { get; } = new ReadOnlyCollection<DalvirixPermission>(_all);
    }

    /// <summary>
    /// The class defines no Equals, so two entries built from the same strings are distinct objects
    /// to == and to collections; compare entries by Name instead.
    /// </summary>
    public class DalvirixPermission
    {
        /// <summary>
        /// Display text only, and not unique across the catalog; null when the two-argument
        /// constructor is used.
        /// </summary>
        public readonly string Description;
        /// <summary>
        /// Middle part of Name; also the value that child entries repeat in ParentResource.
        /// </summary>
        public readonly string Resource;
        /// <summary>
        /// Last part of Name, either a common verb such as View, Create or Export or a specific one
        /// such as DocumentImport or OpenGlobalFilter.
        /// </summary>
        public readonly string Action;
        /// <summary>
        /// Resource of the parent node. It is empty at the top of the catalog and stays null for
        /// entries built with the two-argument constructor, so a check for the top of the tree has
        /// to allow for both.
        /// </summary>
        public readonly string ParentResource;

        /// <summary>
        /// Parameters come in the order description, action, resource, parent, which differs from
        /// the order the fields are assigned in. Because all four are strings, swapping action and
        /// resource compiles silently and turns Permissions.UserManagement.Create into
        /// Permissions.Create.UserManagement.
        /// </summary>
        public DalvirixPermission(string desc, string action, string resource, string parentResource)
        {
            Description = desc;
            Resource = resource;
            Action = action;
            ParentResource = parentResource;
        }

        /// <summary>
        /// Takes resource before action, the reverse of the four-argument constructor, so new
        /// DalvirixPermission("ShopManagement", "Delete") yields Permissions.ShopManagement.Delete.
        /// Description and ParentResource keep their default null, so such an entry has a Name but
        /// no display text or parent.
        /// </summary>
        public DalvirixPermission(string resource, string action)
        {
            Resource = resource;
            Action = action;
        }

        /// <summary>
        /// Rebuilt on each read from the readonly fields, so it cannot go stale and needs no cache.
        /// A null Resource or Action is written as empty text by interpolation, giving for instance
        /// Permissions..View.
        /// </summary>
        public string Name => NameFor(Action, Resource);

        /// <summary>
        /// Uses only its arguments, not instance state. The target strings in ApiPermissions are
        /// written in this same dotted form and equal catalog Names such as
        /// Permissions.RoleManagement.View, so changing the format would leave them matching
        /// nothing.
        /// </summary>
        private string NameFor(string action, string resource)
        {
            return $"Permissions.{resource}.{action}";
        }
    }

    /// <summary>
    /// Maps one server API permission name onto a client permission Name from DalvirixPermissions.
    /// </summary>
    public class ApiPermission
    {
        /// <summary>
        /// Server-side name; not unique in the table, because Permissions.Roles.View appears twice.
        /// </summary>
        public string PermissionName;
        /// <summary>
        /// Meant to equal the Name of a DalvirixPermission; the string is not checked against the
        /// catalog anywhere in this constructor. Both fields are plain public fields, not readonly,
        /// so an entry reached through ApiPermissions.All can still be reassigned by a caller.
        /// </summary>
        public string DalvirixPermissionName;

        /// <summary>
        /// Stores both strings exactly as given, with no check for null, for an empty value or for
        /// a matching catalog entry.
        /// </summary>
        public ApiPermission(string permissionName, string dalvirixPermissionName)
        {
            PermissionName = permissionName;
            DalvirixPermissionName = dalvirixPermissionName;
        }
    }

    /// <summary>
    /// Every target in the table is a View permission, either UserManagement.View or
    /// RoleManagement.View. Several server operations, including create and update, therefore
    /// collapse onto the single view permission of one client resource.
    /// </summary>
    public static class ApiPermissions
    {
        /// <summary>
        /// Declared before All for the same static initialization order reason as the catalog
        /// array. Scanning for Permissions.Roles.View yields two targets, UserManagement.View and
        /// RoleManagement.View, while Permissions.Roles.Create yields only RoleManagement.View.
        /// Turning this table into a dictionary keyed by PermissionName would therefore throw on
        /// the duplicate key.
        /// </summary>
        private static readonly ApiPermission[] _all =
        {
            new ApiPermission("Permissions.Users.View", "Permissions.UserManagement.View"),
            new ApiPermission("Permissions.Users.Search", "Permissions.UserManagement.View"),
            new ApiPermission("Permissions.Users.Create", "Permissions.UserManagement.View"),
            new ApiPermission("Permissions.Users.Update", "Permissions.UserManagement.View"),
            new ApiPermission("Permissions.UserRoles.View", "Permissions.UserManagement.View"),
            new ApiPermission("Permissions.UserRoles.Update", "Permissions.UserManagement.View"),
            new ApiPermission("Permissions.Roles.View", "Permissions.UserManagement.View"),
            new ApiPermission("Permissions.Roles.Create", "Permissions.RoleManagement.View"),
            new ApiPermission("Permissions.Roles.Update", "Permissions.RoleManagement.View"),
            new ApiPermission("Permissions.Roles.View", "Permissions.RoleManagement.View"),
            new ApiPermission("Permissions.Roles.Delete", "Permissions.RoleManagement.View"),
            new ApiPermission("Permissions.RoleClaims.View", "Permissions.RoleManagement.View"),
            new ApiPermission("Permissions.RoleClaims.Update", "Permissions.RoleManagement.View"),
        };

        /// <summary>
        /// A fixed wrapper around the private array, in declaration order, for the same reasons as
        /// DalvirixPermissions.All.
        /// </summary>
        public static IReadOnlyList<ApiPermission> All { get; } = new ReadOnlyCollection<ApiPermission>(_all);
    }
}
