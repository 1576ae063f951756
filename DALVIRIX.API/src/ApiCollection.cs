/*
 * Numbered identifiers for remote endpoints, which the API classes pass to PostApiResult,
 * GetApiResult or DeleteApiResult in place of a route. A separate enum lists the four HTTP verbs.
 * Every member carries an explicit value, so the numbers stay fixed if members are reordered, and
 * a new member needs a value not already taken. The name prefix does not by itself pick the call
 * that is made: DeleteSensitiveWordsWithBatch is sent through PostApiResult, and
 * PostSearchPackageOrderById goes through GetApiResult.
 */
using System.Net.Http;

namespace DALVIRIX.API
{
    /// <summary>
    /// Values run without gaps from 1 to 127 and none is 0, so default(ApiCollection) matches no
    /// named member.
    /// </summary>
    public enum ApiCollection
    {
        /// <summary>
        /// Blank lines between blocks of members are only for reading and have no effect on the
        /// values.
        /// </summary>
        PostLogin = 1,
        PostRefreshToken = 2,
        GetPersonalProfile = 3,
        GetCurrentUserPermissions = 4,
        PutChangePassword = 5,
        GetAllUsers = 6,
        PostCreateUser = 7,
        GetUserById = 8,
        PostSearchUsersByFilter = 9,
        GetUsersByRoleId = 10,
        PostToggleStatus = 11,
        GetUserRolesByUserId = 12,
        PostAssignRoles = 13,

        GetMenus = 14,
        GetAllRoles = 15,
        PostCreateOrUpdateRole = 16,
        DeleteRoleById = 17,
        GetRolePermissionsById = 18,
        PutUpdateRolePermissionsById = 19,

        GetUserFiltersByUserId = 20,

        GetReferenceDataByRefName = 21,

        PostSearchSearchTermsInfo = 22,
        PostSaveSearchTermsInfo = 23,
        PostSaveSearchTermsData = 24,
        PostGetSearchTermsData = 25,
        GetSearchTermsFilter = 26,
        DeleteSearchTermsFilter = 27,
        PostCreateSearchTermsFilter = 28,
        PostSaveSearchTermsNewData = 29,
        PostSaveWordSearchTermsNewData = 30,
        PostGetSearchTermsNewData = 31,
        PostGetWordSearchTermsNewData = 32,

        GetDbConfigurations = 33,
        GetDbConfigurationByKey = 34,

        GetHomeBoard = 35,

        GetDocumentsByParentId = 36,
        GetHasDocumentByParentId = 37,
        PostUploadDocument = 38,
        DeleteDocumentById = 39,
        GetDownloadDocumentById = 40,

        PostSearchShopsByFilter = 41,
        GetShopById = 42,
        GetParentShopByChildId = 43,
        PostCreateOrUpdateShop = 44,
        DeleteShopById = 45,

        PostSearchUserShopsByFilter = 46,
        PostGetUserShopKeyValues = 47,
        PostCreateOrUpdateUserShops = 48,
        PostSearchJingdongShopManagements = 49,
        PostCreateOrUpdateJingdongShopManagement = 50,
        PostSearchGoodsOnCloudNews = 51,
        PostSearchGoodsOnCloudNewsV2 = 52,
        PostSearchGoodsOnCloudNewServerss = 53,
        PostCreateGoodsOnCloudNew = 54,
        PostCreateGoodsOnCloudNewFull = 55,
        PostQueryGoodsOnCloudNewByFilter = 56,
        PostCreateOrUpdateGoodsOnCloudNewServer = 57,
        PostRefreshGoodsOnCloudNew = 58,
        PostServerGetLatestGoodsOnCloudNew = 59,
        PostServerGetImportGoodsOnCloudNew = 60,
        PostUpdateGoodsOnCloudNewBasic = 61,
        PostUpdateGoodsOnCloudNewDetail = 62,
        PostUpdateGoodsOnCloudNewCookie = 63,

        PutUpdateJsonContentBySN = 64,

        PostSearchGoodsOnCloudDomainProxies = 65,
        PostCreateGoodsOnCloudDomainProxy = 66,
        PostSearchSystemSettingsByFilter = 67,
        PostCreateOrUpdateSystemSettings = 68,
        PostSearchOperationalTeachingsByFilter = 69,
        PostCreateOrUpdateOperationalTeaching = 70,
        DeleteOperationalTeachingById = 71,
        /// <summary>
        /// SaveLog is the only member without a verb prefix, so its name gives no hint of the verb
        /// its call uses.
        /// </summary>
        SaveLog = 72,
        PostSearchProxyConfigs = 73,
        PostCreateProxyConfigs = 74,
        PostCreateProxyAssignment = 75,
        PostSearchProxyAssignments = 76,
        DeleteProxyAssignmentById = 77,
        GetProxyAssignmentById = 78,
        PutUpdateProxyAssignment = 79,
        PutUpdateProxyAssignmentByFilter = 80,
        /// <summary>
        /// The sensitive-word members 81 to 86 back GoodsOnCloudV3Api's sensitive-word methods, and
        /// 86 is also called by PackagePlanApi.
        /// </summary>
        PostAddSensitiveWords = 81,
        DeleteSensitiveWordsById = 82,
        DeleteSensitiveWordsWithBatch = 83,
        PostUpdateSensitiveWords= 84,
        PostSearchSensitiveWordsByFilter = 85,
        PostSearchAllSensitiveWords = 86,
        /// <summary>
        /// PostCreateOrUpdatePromiseData and PostSearchPromiseDataByFilter are the pair used by the
        /// promise data methods of GoodsOnCloudV3Api.
        /// </summary>
        PostCreateOrUpdatePromiseData = 87,
        PostSearchPromiseDataByFilter = 88,
        PostCreateAssigningProxyIPFail = 89,
        PostSearchAssigningProxyIPFailByFilter = 90,
        PostStatistics = 91,
        PostSearchProxyConfigsByFilter = 92,
        /// <summary>
        /// Members 111 to 120 are the ones used by PackagePlanApi, PackagePlanOrderApi and
        /// PackageUsageApi, for example PostDeductPoints (118) and GetBalance (120).
        /// </summary>
        PutUpdateProxyConfigEnabled = 93,
        PostCreateProductSelection = 94,
        PostSearchProductSelections = 95,
        PostUpdateProductSelection = 96,
        DeleteProductSelectionById = 97,
        PostCreateUserProductSelection = 98,
        PostSearchUserProductSelections = 99,
        PostBatchUserProductSelection = 100,
        DeleteUserProductSelectionById = 101,
        PostSearchProductSelectionsByIds = 102,
        PostUpdateUserProductSelectionsStatus = 103,
        PostSearchDetail = 104,
        PostCreateCollectionFailureLog = 105,
        PostCreateOrUpdateUserProfile = 106,
        PutFullUpdateUserProfile = 107,
        GetUserProfileByUserId = 108,
        DeleteUserProfileByUserId = 109,
        PostSearchUserProfiles = 110,
        PostCreateOrUpdatePackagePlan = 111,
        PostSearchPackagePlan = 112,
        PostCreatePackageOrder = 113,
        PostSearchPackageOrderById = 114,
        PostPayPackageOrder = 115,
        GetPayPackageOrderStatus = 116,
        PostConfirmOrderSplit = 117,
        PostDeductPoints = 118,
        PostDeductByDetailIds = 119,
        GetBalance = 120,
        PostSendVerificationCode = 121,
        PostRegister = 122,
        PostSearchAgentsByFilter = 123,
        PostCreateOrUpdateAgent = 124,
        PostUpdateAgent = 125,
        GetAgentById = 126,
        DeleteAgentById = 127,
    }

    /// <summary>
    /// Verbs numbered 1 to 4, so 0 again names no member; nothing in ApiCollection ties an endpoint
    /// to one of these values.
    /// </summary>
    public enum ApiHttpMethod
    {
        Get = 1,
        Post = 2,
        Put = 3,
        Delete = 4
    }

}
