/*
 * Points balance and deduction calls. Each wraps its arguments in a request object where needed
 * and deserializes the reply.
 */
using DALVIRIX.Common.Catalog.PackageUsage;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace DALVIRIX.API.Catalog.PackageUsage
{
    /// <summary>
    /// 套餐使用情况接口API
    /// </summary>
    public class PackageUsageApi : BaseApi
    {
        /// <summary>
        /// 获取积分余额
        /// </summary>
        /// <returns>余额信息</returns>
        public BalanceResponse GetBalance()
        {
            // There is no check for an empty reply; the raw result goes straight to
            // DeserializeObject.
            var resultJson = this.GetApiResult(ApiCollection.GetBalance);
            return JsonConvert.DeserializeObject<BalanceResponse>(resultJson);
        }

        /// <summary>
        /// 扣除积分（按批次号）
        /// </summary>
        /// <param name="batchSn">批次号</param>
        /// <returns>扣除结果</returns>
        public DeductPointsResponse DeductPoints(string batchSn)
        {
            // The single batch number becomes the request body's BatchSn.
            var request = new DeductPointsRequest
            {
                BatchSn = batchSn
            };
            var resultJson = this.PostApiResult(ApiCollection.PostDeductPoints, request);
            return JsonConvert.DeserializeObject<DeductPointsResponse>(resultJson);
        }

        /// <summary>
        /// 按使用记录ID扣除积分
        /// </summary>
        /// <param name="detailIds">使用记录ID列表</param>
        /// <returns>扣除结果</returns>
        public DeductPointsResponse DeductByDetailIds(List<string> detailIds)
        {
            // Both deduction methods return the same DeductPointsResponse shape. Here the id list
            // is sent as DetailIds without a check for null or empty.
            var request = new DeductByDetailIdsRequest
            {
                DetailIds = detailIds
            };
            var resultJson = this.PostApiResult(ApiCollection.PostDeductByDetailIds, request);
            return JsonConvert.DeserializeObject<DeductPointsResponse>(resultJson);
        }
    }
}
