/*
 * Package order calls to create an order, look it up, pay it, poll its status and confirm its
 * split. The order id goes to the shared helpers as an extra argument after the body.
 */
using DALVIRIX.Common.Catalog.PackagePlans;
using Newtonsoft.Json;

namespace DALVIRIX.API.Catalog.PackagePlans
{
    public class PackagePlanOrderApi : BaseApi
    {
        public string PostCreatePackageOrder(CreatePackageOrderRequest request)
        {
            var resultStr = this.PostApiResult(ApiCollection.PostCreatePackageOrder, request);
            if (!string.IsNullOrEmpty(resultStr))
            {
                // The reply is a JSON string, so surrounding double quotes are trimmed: a reply of
                // A12 in quotes becomes A12. An empty reply gives null.
                return resultStr.Trim('\"');
            }
            return null;
        }
        
        public PackageOrderDto GetSearchPackageOrderByIds(string orderId)
        {
            var result = new PackageOrderDto();
            // Sends a GET with the id under the PostSearchPackageOrderById id. An empty reply
            // yields a new empty dto, whereas GetPayPackageOrderStatus returns null.
            string resultStr = this.GetApiResult(ApiCollection.PostSearchPackageOrderById, orderId);
            if (string.IsNullOrEmpty(resultStr))
            {
                return result;
            }
            result = JsonConvert.DeserializeObject<PackageOrderDto>(resultStr);
            return result;
        }

        /// <summary>
        /// 支付套餐订单
        /// </summary>
        /// <param name="orderId">订单ID</param>
        /// <param name="request">支付请求</param>
        /// <returns>收银台响应</returns>
        public ChargeResultDto PostPayPackageOrder(string orderId, PayPackageOrderRequest request)
        {
            // orderId travels as the third argument, after the request body.
            var resultStr = this.PostApiResult(ApiCollection.PostPayPackageOrder, request, orderId);
            if (string.IsNullOrEmpty(resultStr))
            {
                return null;
            }
            return JsonConvert.DeserializeObject<ChargeResultDto>(resultStr);
        }

        /// <summary>
        /// 查询订单状态
        /// </summary>
        /// <param name="orderId">订单ID</param>
        /// <returns>订单信息</returns>
        public PackageOrderDto GetPayPackageOrderStatus(string orderId)
        {
            var resultStr = this.GetApiResult(ApiCollection.GetPayPackageOrderStatus, orderId);
            if (string.IsNullOrEmpty(resultStr))
            {
                return null;
            }
            return JsonConvert.DeserializeObject<PackageOrderDto>(resultStr);
        }

        /// <summary>
        /// 确认订单拆分
        /// </summary>
        /// <param name="orderId">订单ID</param>
        /// <returns>是否成功</returns>
        public bool PostConfirmOrderSplit(string orderId)
        {
            // No body is sent. An empty reply counts as failure and returns false; otherwise the
            // reply must parse as a JSON boolean.
            var resultStr = this.PostApiResult(ApiCollection.PostConfirmOrderSplit, null, orderId);
            if (string.IsNullOrEmpty(resultStr))
            {
                return false;
            }
            return JsonConvert.DeserializeObject<bool>(resultStr);
        }
    }
}
