/*
 * Promise data calls on GoodsOnCloudV3Api, each posting a request and deserializing the JSON reply
 * into a PromiseDataDto.
 */
using DALVIRIX.Common.Catalog.PromiseData;
using Newtonsoft.Json;

namespace DALVIRIX.API.Catalog.GoodsOnCloudV3
{
    public partial class GoodsOnCloudV3Api : BaseApi
    {
        public PromiseDataDto PostCreateOrUpdatePromiseData(CreateOrUpdatePromiseRequest request)
        {
            return JsonConvert.DeserializeObject<PromiseDataDto>(this.PostApiResult(ApiCollection.PostCreateOrUpdatePromiseData, request));
        }

        public PromiseDataDto PostQueryPromiseData(GetPromiseDataRequest filter)
        {
            PromiseDataDto result = new PromiseDataDto();
            string resultStr = this.PostApiResult(ApiCollection.PostSearchPromiseDataByFilter, filter);
            // An empty reply gives a fresh empty PromiseDataDto instead of null; the create call
            // above has no such check.
            if (string.IsNullOrEmpty(resultStr))
            {
                return result;
            }
            result = JsonConvert.DeserializeObject<PromiseDataDto>(resultStr);
            return result;
        }
    }
}
