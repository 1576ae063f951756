/*
 * Reads and writes system settings through two backend calls. The search returns an empty list
 * when the response is empty. The create-or-update reads the reply as a JSON string.
 */
using DALVIRIX.Common.Catalog.SystemSettings;
using DALVIRIX.Common.Model;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace DALVIRIX.API.Catalog
{
    /// <summary>
    /// 系统配置Api
    /// </summary>
    public class SystemSettingsApi : BaseApi
    {
        /// <summary>
        /// 查询系统设置列表
        /// </summary>
        /// <returns>系统设置列表</returns>
        public List<SystemSettingsModel> PostSearchSystemSettingsByFilter(SearchSystemSettingsRequest filter)
        {
            var pSearchSettingsInfo = PostApiResult(ApiCollection.PostSearchSystemSettingsByFilter, filter);

            // The list is created after the call but before the check, so an empty response still
            // returns an empty list rather than null.
            var result = new List<SystemSettingsModel>();
            if (!string.IsNullOrEmpty(pSearchSettingsInfo))
            {
                result = JsonConvert.DeserializeObject<List<SystemSettingsModel>>(pSearchSettingsInfo);
            }

            return result;
        }

        /// <summary>
        /// 创建或更新系统设置
        /// </summary>
        /// <param name="request">CreateOrUpdateSystemSettingsRequest</param>
        /// <returns>json string</returns>
        public string PostCreateOrUpdateSystemSettings(CreateOrUpdateSystemSettingsRequest request)
        {

            // No emptiness check is made; the body must be a JSON string.
            return JsonConvert.DeserializeObject<string>(PostApiResult(ApiCollection.PostCreateOrUpdateSystemSettings, request));
        }
    }
}
