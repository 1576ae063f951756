// Stand-in for the DALVIRIX service: sensitive words, promise data, package plans, package
// orders and package usage. Payment is a billing stand-in: it never takes money, so an order
// stays unpaid unless a test marks it paid through MarkOrderPaid.
using DALVIRIX.Common.Catalog.PackagePlans;
using DALVIRIX.Common.Catalog.PackageUsage;
using DALVIRIX.Common.Catalog.PromiseData;
using DALVIRIX.Common.Catalog.SensitiveWord;
using DALVIRIX.Common.Model;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DalvirixServer
{
    /// <summary>
    /// The routes of GoodsOnCloudV3Api, PackagePlanApi, PackagePlanOrderApi and PackageUsageApi.
    /// A goods-on-cloud detail costs one point, charged once.
    /// </summary>
    public class PackageRoutes
    {
        private readonly GoodsRoutes _goods;
        private readonly Table<SensitiveWordDto> _words = new Table<SensitiveWordDto>("敏感词");
        private readonly Table<PromiseDataDto> _promises = new Table<PromiseDataDto>("承诺数据");
        private readonly Table<PackagePlanDto> _plans = new Table<PackagePlanDto>("套餐");
        private readonly Table<PackageOrderDto> _orders = new Table<PackageOrderDto>("套餐订单");
        private readonly Dictionary<string, string> _orderAccounts = new Dictionary<string, string>();
        private readonly Dictionary<string, int> _usedPoints = new Dictionary<string, int>();
        private readonly HashSet<string> _chargedDetails = new HashSet<string>();

        public PackageRoutes(StandInServer server)
        {
            _goods = server.Goods;
            server.Map("POST", "sensitivewords/add", AddWord);
            server.Map("POST", "sensitivewords/updatesensitiveword", UpdateWord);
            server.Map("DELETE", "sensitivewords/{id}", r => _words.Delete(r["id"]));
            server.Map("POST", "sensitivewords/batchdelete", r => _words.DeleteAll(r.Body<BatchDeleteSensitiveWordRequest>().Ids).ToString());
            server.Map("POST", "sensitivewords/query", QueryWords);
            server.Map("POST", "sensitivewords/queryall", r => _words.Rows.Where(w => Match.Is(w.Category, r.Body<QueryAllSensitiveWordsRequest>().Category)).ToList());

            server.Map("POST", "PromiseData/createorupdate", SavePromise);
            server.Map("POST", "PromiseData/query", r => _promises.Rows.FirstOrDefault(p => p.ShopId == r.Body<GetPromiseDataRequest>().ShopId));

            server.Map("POST", "packageplans", SavePlan);
            server.Map("POST", "packageplans/search", SearchPlans);

            server.Map("POST", "packageorders", CreateOrder);
            server.Map("GET", "packageorders/{id}", r => OwnOrder(r));
            server.Map("POST", "packageorders/{id}/pay", r => new ChargeResultDto { OrderId = OwnOrder(r).Id, IsPaid = false, Message = "支付未完成，请稍后查询订单状态。" });
            server.Map("GET", "packageorders/{id}/query-status", r => OwnOrder(r));
            server.Map("POST", "packageorders/{id}/confirm-split", ConfirmSplit);

            server.Map("GET", "packageusage/balance", r => Balance(r.Account));
            server.Map("POST", "packageusage/deduct", r => Deduct(r.Account, _goods.DetailsOf(_goods.BatchBySn(r.Body<DeductPointsRequest>().BatchSn))));
            server.Map("POST", "packageusage/deduct-by-details", DeductByDetails);
        }

        /// <summary>
        /// The only way to mark an order paid: a test's own call, as no payment is taken.
        /// </summary>
        public void MarkOrderPaid(string orderId)
        {
            _orders.Get(orderId).IsPaid = true;
        }

        private object AddWord(ApiRequest request)
        {
            var word = request.Body<CreateSensitiveWordRequest>();
            ApiError.Require(word.Word, nameof(word.Word));
            if (_words.Rows.Any(w => w.Word == word.Word))
            {
                throw ApiError.Conflict($"敏感词 {word.Word} 已存在。");
            }
            var row = _words.Save(null, word);
            row.CreatedOn = DateTime.Now;
            return row;
        }

        private object UpdateWord(ApiRequest request)
        {
            var word = request.Body<UpdateSensitiveWordRequest>();
            ApiError.Require(word.Id, nameof(word.Id));
            ApiError.Require(word.Word, nameof(word.Word));
            return _words.Save(word.Id, word).Id;
        }

        private object QueryWords(ApiRequest request)
        {
            var filter = request.Body<QuerySensitiveWordsRequest>();
            return Match.Page(_words.Rows.Where(w => Match.Like(w.Word, filter.Word) && Match.Is(w.Category, filter.Category)), filter.PageNumber, filter.PageSize);
        }

        private object SavePromise(ApiRequest request)
        {
            var promise = request.Body<CreateOrUpdatePromiseRequest>();
            ApiError.Require(promise.ShopId, nameof(promise.ShopId));
            var row = _promises.Save(_promises.Rows.FirstOrDefault(p => p.ShopId == promise.ShopId)?.Id, promise);
            row.LastModifiedOn = DateTime.Now;
            return row;
        }

        private object SavePlan(ApiRequest request)
        {
            var plan = request.Body<CreatePackagePlanRequest>();
            ApiError.Require(plan.Name, nameof(plan.Name));
            if (plan.Points < 1)
            {
                throw ApiError.BadRequest(nameof(plan.Points), "Points 必须大于 0。");
            }
            return _plans.Save(plan.Id, plan);
        }

        private object SearchPlans(ApiRequest request)
        {
            var filter = request.Body<SearchPackagePlansRequest>();
            return _plans.Rows.Where(p => Match.Like(p.Name, filter.Name) && Match.Is(p.IsActive, filter.IsActive)).ToList();
        }

        private object CreateOrder(ApiRequest request)
        {
            var plan = _plans.Get(request.Body<CreatePackageOrderRequest>().PackagePlanId);
            var order = _orders.Add(new PackageOrderDto { PackagePlanId = plan.Id, Points = plan.Points, Amount = plan.Price, CreatedOn = DateTime.Now });
            _orderAccounts[order.Id] = request.Account.Id;
            return order.Id;
        }

        /// <summary>
        /// The order of the route's id when it belongs to the signed-in account, else a 404.
        /// </summary>
        private PackageOrderDto OwnOrder(ApiRequest request)
        {
            var order = _orders.Get(request["id"]);
            return _orderAccounts[order.Id] == request.Account.Id ? order : throw ApiError.NotFound("套餐订单不存在。");
        }

        /// <summary>
        /// True once for a paid order; an unpaid or already confirmed order gives false.
        /// </summary>
        private object ConfirmSplit(ApiRequest request)
        {
            var order = OwnOrder(request);
            if (!order.IsPaid || order.IsSplitConfirmed)
            {
                return false;
            }
            order.IsSplitConfirmed = true;
            return true;
        }

        private BalanceResponse Balance(Account account)
        {
            var total = _orders.Rows.Where(o => o.IsPaid && _orderAccounts[o.Id] == account.Id).Sum(o => o.Points);
            _usedPoints.TryGetValue(account.Id, out var used);
            return new BalanceResponse { TotalPoints = total, UsedPoints = used, Balance = total - used };
        }

        private object DeductByDetails(ApiRequest request)
        {
            var ids = request.Body<DeductByDetailIdsRequest>().DetailIds ?? new List<string>();
            return Deduct(request.Account, ids.Distinct().Select(id => _goods.FindDetail(id) ?? throw ApiError.NotFound($"云上商品 {id} 不存在。")).ToList());
        }

        /// <summary>
        /// Charges one point per detail not charged before; refused when none is left to charge
        /// or the balance is short.
        /// </summary>
        private DeductPointsResponse Deduct(Account account, List<GoodsOnCloudNewDetailModel> details)
        {
            var uncharged = details.Where(d => !_chargedDetails.Contains(d.Id)).ToList();
            var balance = Balance(account).Balance;
            if (uncharged.Count == 0)
            {
                return new DeductPointsResponse { Balance = balance, Message = "这些商品已扣除过积分。" };
            }
            if (uncharged.Count > balance)
            {
                return new DeductPointsResponse { Balance = balance, Message = $"积分余额不足：需要 {uncharged.Count}，余额 {balance}。" };
            }

            uncharged.ForEach(d => _chargedDetails.Add(d.Id));
            _usedPoints[account.Id] = Balance(account).UsedPoints + uncharged.Count;
            return new DeductPointsResponse { Success = true, DeductedPoints = uncharged.Count, Balance = balance - uncharged.Count };
        }
    }
}
