namespace DALVIRIX.Common
{
    /// <summary>
    /// 资源
    /// </summary>
    public static class DalvirixResource
    {
        /// <summary>
        /// 租户
        /// </summary>
        public const string Tenants = "Tenants";

        /// <summary>
        /// 概述
        /// </summary>
        public const string Dashboard = "Dashboard";

        /// <summary>
        /// Hangfire
        /// </summary>
        public const string Hangfire = "Hangfire";

        /// <summary>
        /// 用户
        /// </summary>
        public const string Users = "Users";

        /// <summary>
        /// 用户角色
        /// </summary>
        public const string UserRoles = "UserRoles";

        /// <summary>
        /// 角色
        /// </summary>
        public const string Roles = "Roles";

        /// <summary>
        /// 角色权限
        /// </summary>
        public const string RoleClaims = "RoleClaims";

        /// <summary>
        /// 商品
        /// </summary>
        public const string Products = "Products";

        /// <summary>
        /// 品牌
        /// </summary>
        public const string Brands = "Brands";

        /// <summary>
        /// 菜单
        /// </summary>
        public const string Menus = "Menus";

        /// <summary>
        /// 首页
        /// </summary>
        public const string HomePage = "HomePage";

        /// <summary>
        /// 系统管理
        /// </summary>
        public const string SystemManagement = "SystemManagement";

        /// <summary>
        /// 用户管理
        /// </summary>
        public const string UserManagement = "UserManagement";

        /// <summary>
        /// 店铺管理
        /// </summary>
        public const string ShopManagement = "ShopManagement";

        /// <summary>
        /// 角色管理
        /// </summary>
        public const string RoleManagement = "RoleManagement";

        /// <summary>
        /// 菜单管理
        /// </summary>
        public const string MenuManagement = "MenuManagement";

        /// <summary>
        /// 资源管理
        /// </summary>
        public const string ResourceManagement = "ResourceManagement";

        /// <summary>
        /// 系统设置
        /// </summary>
        public const string SystemSettings = "SystemSettings";

        /// <summary>
        /// 通知公告
        /// </summary>
        public const string Announcement = "Announcement";

        /// <summary>
        /// 行政管理
        /// </summary>
        public const string AdministrativeManagement = "AdministrativeManagement";

        /// <summary>
        /// 品牌库管理
        /// </summary>
        public const string BrandLibrary = "BrandLibrary";

        /// <summary>
        /// 营业执照
        /// </summary>
        public const string BusinessLicense = "BusinessLicense";

        /// <summary>
        /// 人员信息
        /// </summary>
        public const string PersonnelInformation = "PersonnelInformation";

        /// <summary>
        /// 客服管理
        /// </summary>
        public const string CustomerManagement = "CustomerManagement";

        /// <summary>
        /// 回复话术
        /// </summary>
        public const string ReplyScript = "ReplyScript";

        /// <summary>
        /// 售后登记
        /// </summary>
        public const string AfterSalesRegistration = "AfterSalesRegistration";

        /// <summary>
        /// 质量反馈
        /// </summary>
        public const string QualityFeedback = "QualityFeedback";

        /// <summary>
        /// 防伪查询
        /// </summary>
        public const string AntiCounterfeitingQuery = "AntiCounterfeitingQuery";

        /// <summary>
        /// 收集证据
        /// </summary>
        public const string CollectionEvidence = "CollectionEvidence";

        /// <summary>
        /// 退款凭证
        /// </summary>
        public const string DirectCompensation = "DirectCompensation";

        /// <summary>
        /// 防伪查询记录
        /// </summary>
        public const string AntiSearchHistory = "AntiSearchHistory";

        /// <summary>
        /// 运营管理
        /// </summary>
        public const string OperationManagement = "OperationManagement";

        /// <summary>
        /// 搜索词管理
        /// </summary>
        public const string SearchTerms = "SearchTerms";

        /// <summary>
        /// 宝贝上云
        /// </summary>
        public const string GoodsOnCloudNew = "GoodsOnCloudNew";

        /// <summary>
        /// 宝贝上云
        /// </summary>
        public const string GoodsOnCloudNewV2 = "GoodsOnCloudNewV2";
        /// <summary>
        /// Resource name kept alongside the two GoodsOnCloud entries above. It is a separate
        /// string, so permissions granted on one of them do not cover the others.
        /// </summary>
        public const string GoodsOnCloudNewServer = "GoodsOnCloudNewServer";

        /// <summary>
        /// 京东授权
        /// </summary>
        public const string JingdongShopManagement = "JingdongShopManagement";

        /// <summary>
        /// 运营教学
        /// </summary>
        public const string OperationalTeaching = "OperationalTeaching";

        /// <summary>
        /// 进销存管理
        /// </summary>
        public const string PSIManagement = "PSIManagement";

        /// <summary>
        /// 商品管理
        /// </summary>
        public const string CommodityManagement = "CommodityManagement";

        /// <summary>
        /// 入库管理
        /// </summary>
        public const string WarehousingManagement = "WarehousingManagement";

        /// <summary>
        /// 商品调拨
        /// </summary>
        public const string CommodityTransfer = "CommodityTransfer";

        /// <summary>
        /// 出库管理
        /// </summary>
        public const string OutboundManagement = "OutboundManagement";

        /// <summary>
        /// 商品流转
        /// </summary>
        public const string GoodsDistribution = "GoodsDistribution";

        /// <summary>
        /// 仓库信息
        /// </summary>
        public const string WarehouseInfo = "WarehouseInfo";

        /// <summary>
        /// 库存管理
        /// </summary>
        public const string InventoryControl = "InventoryControl";

        /// <summary>
        /// 财务管理
        /// </summary>
        public const string FinancialManagement = "FinancialManagement";

        /// <summary>
        /// 申请提现
        /// </summary>
        public const string ApplyCash = "ApplyCash";

        /// <summary>
        /// 待处理提现
        /// </summary>
        public const string NumOfApplyCashes = "NumOfApplyCashes";

        /// <summary>
        /// 产品业绩
        /// </summary>
        public const string InvestmentPerformance = "InvestmentPerformance";

        /// <summary>
        /// 自运营业绩
        /// </summary>
        public const string SelfOperatingPerformance = "SelfOperatingPerformance";


        /// <summary>
        /// 导入搜索词
        /// </summary>
        public const string ImportSearchTerms = "ImportSearchTerms";
    }
}
