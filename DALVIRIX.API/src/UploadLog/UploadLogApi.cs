/*
 * Sends a log record by passing the request and the SaveLog value to the inherited PostApiResult,
 * then deserializes the returned JSON string into an UploadLogResultDto.
 */
using DALVIRIX.Common;
using DALVIRIX.Common.Catalog.UploadLog;
using DALVIRIX.Common.Model;

namespace DALVIRIX.API.UploadLog
{
    public class UploadLogApi : BaseApi
    {
        public UploadLogResultDto PostSaveLogInfo(SaveLogInfoRequest request)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<UploadLogResultDto>(this.PostApiResult(ApiCollection.SaveLog, request));
        }
    }
}
