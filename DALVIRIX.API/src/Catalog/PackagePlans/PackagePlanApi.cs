/*
 * Package plan calls for creating a plan and searching plans. It also has a sensitive-word query
 * that hits the same endpoint, and returns the same list, as
 * GoodsOnCloudV3Api.PostQueryAllSensitiveWords.
 */
using DALVIRIX.Common.Catalog.PackagePlans;
using DALVIRIX.Common.Catalog.SensitiveWord;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace DALVIRIX.API.Catalog.PackagePlans
{
    public class PackagePlanApi : BaseApi
    {
        public PackagePlanDto PostCreatePackagePlan(CreatePackagePlanRequest request)
        {
            // Uses the create-or-update endpoint; the reply is deserialized without an empty
            // check.
            return JsonConvert.DeserializeObject<PackagePlanDto>(this.PostApiResult(ApiCollection.PostCreateOrUpdatePackagePlan, request));
        }

        public List<PackagePlanDto> PostQueryPackagePlan(SearchPackagePlansRequest filter)
        {
            List<PackagePlanDto> result = new List<PackagePlanDto>();
            string resultStr = this.PostApiResult(ApiCollection.PostSearchPackagePlan, filter);
            // An empty reply yields an empty list rather than null.
            if (string.IsNullOrEmpty(resultStr))
            {
                return result;
            }
            result = JsonConvert.DeserializeObject<List<PackagePlanDto>>(resultStr);
            return result;
        }

        /// <summary>
        /// Same body as the GoodsOnCloudV3Api method of this name, so a change to that endpoint's
        /// reply affects both.
        /// </summary>
        public List<SensitiveWordDto> PostQueryAllSensitiveWords(QueryAllSensitiveWordsRequest filter)
        {
            var result = new List<SensitiveWordDto>();
            string resultStr = this.PostApiResult(ApiCollection.PostSearchAllSensitiveWords, filter);
            if (string.IsNullOrEmpty(resultStr))
            {
                return result;
            }
            result = JsonConvert.DeserializeObject<List<SensitiveWordDto>>(resultStr);
            return result;
        }
    }
}
