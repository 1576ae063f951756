/*
 * Sensitive-word calls on GoodsOnCloudV3Api. Each sends its request through the shared Post or
 * Delete helper and deserializes the JSON reply.
 */
using DALVIRIX.Common.Catalog.SensitiveWord;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace DALVIRIX.API.Catalog.GoodsOnCloudV3
{
    public partial class GoodsOnCloudV3Api : BaseApi
    {
        public SensitiveWordDto PostCreateSensitiveWord(CreateSensitiveWordRequest request)
        {
            return JsonConvert.DeserializeObject<SensitiveWordDto>(this.PostApiResult(ApiCollection.PostAddSensitiveWords, request));
        }

        /// <summary>
        /// The reply is read as a JSON string, so it must be a quoted string literal; the batch
        /// delete and update methods below read theirs the same way.
        /// </summary>
        public string DeleteSensitiveWordById(string id)
        {
            return JsonConvert.DeserializeObject<string>(this.DeleteApiResult(ApiCollection.DeleteSensitiveWordsById, id));
        }

        /// <summary>
        /// Batch deletion is sent with PostApiResult under the DeleteSensitiveWordsWithBatch id,
        /// with the request object as the body.
        /// </summary>
        public string PostBatchDeleteSensitiveWord(BatchDeleteSensitiveWordRequest request)
        {
            return JsonConvert.DeserializeObject<string>(this.PostApiResult(ApiCollection.DeleteSensitiveWordsWithBatch, request));
        }

        public string PostUpdateSensitiveWord(UpdateSensitiveWordRequest request)
        {
            return JsonConvert.DeserializeObject<string>(this.PostApiResult(ApiCollection.PostUpdateSensitiveWords, request));
        }

        public PageResponse<SensitiveWordDto> PostQuerySensitiveWord(QuerySensitiveWordsRequest filter)
        {
            // An empty reply returns a new empty page instead of null; PostQueryAllSensitiveWords
            // does the same with an empty list.
            PageResponse<SensitiveWordDto> result = new PageResponse<SensitiveWordDto>();
            string resultStr = this.PostApiResult(ApiCollection.PostSearchSensitiveWordsByFilter, filter);
            if (string.IsNullOrEmpty(resultStr))
            {
                return result;
            }
            result = JsonConvert.DeserializeObject<PageResponse<SensitiveWordDto>>(resultStr);
            return result;
        }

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
