/*
 * Drives the sensitive word, promise data, package plan, order and points APIs against the test
 * server. The points test marks an order paid directly on the fixture's package store, because
 * paying through the API leaves the order unpaid. It then checks that a deduction charges one
 * point per goods detail, never charges a detail twice and never takes more than the balance.
 * Tests share the server, so each uses its own category, shop id or fresh SN.
 */
using DALVIRIX.API.Catalog;
using DALVIRIX.API.Catalog.GoodsOnCloudV3;
using DALVIRIX.API.Catalog.PackagePlans;
using DALVIRIX.API.Catalog.PackageUsage;
using DALVIRIX.Common;
using DALVIRIX.Common.Catalog.GoodsOnCloudNews;
using DALVIRIX.Common.Catalog.PackagePlans;
using DALVIRIX.Common.Catalog.PromiseData;
using DALVIRIX.Common.Catalog.SensitiveWord;
using DALVIRIX.Common.Tool;
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace DALVIRIX.Tests
{
    public class PackageApiTests : ServerTestBase
    {
        public PackageApiTests(ServerFixture fixture) : base(fixture)
        {
        }

        [Fact]
        public void SensitiveWordsAreAddedUpdatedPagedAndDeleted()
        {
            var api = new GoodsOnCloudV3Api();
            // Three words go into one category; the third is renamed so the paged query can
            // confirm the update.
            var words = new[] { "最好", "第一", "顶级" }.Select(w => api.PostCreateSensitiveWord(new CreateSensitiveWordRequest { Word = w, Category = "广告法" })).ToList();
            api.PostUpdateSensitiveWord(new UpdateSensitiveWordRequest { Id = words[2].Id, Word = "顶级品质", Category = "广告法" });

            // Page 2 of size 2 over three words holds only the third, while TotalCount still
            // counts all 3.
            var page = api.PostQuerySensitiveWord(new QuerySensitiveWordsRequest { Category = "广告法", PageNumber = 2, PageSize = 2 });
            Assert.Equal((3, "顶级品质"), (page.TotalCount, page.Items.Single().Word));
            Assert.Equal(3, new PackagePlanApi().PostQueryAllSensitiveWords(new QueryAllSensitiveWordsRequest { Category = "广告法" }).Count);
            // Creating a word that already exists throws even without a category, and the message
            // names the word.
            Assert.Equal("敏感词 最好 已存在。", Assert.Throws<DalvirixException>(() => api.PostCreateSensitiveWord(new CreateSensitiveWordRequest { Word = "最好" })).Message);

            api.DeleteSensitiveWordById(words[0].Id);
            // words[0] is already gone, so only the other two are removed and "2" is returned.
            Assert.Equal("2", api.PostBatchDeleteSensitiveWord(new BatchDeleteSensitiveWordRequest { Ids = words.Select(w => w.Id).ToList() }));
            Assert.Empty(api.PostQueryAllSensitiveWords(new QueryAllSensitiveWordsRequest { Category = "广告法" }));
        }

        [Fact]
        public void PromiseDataIsSavedPerShopAndQueried()
        {
            var api = new GoodsOnCloudV3Api();
            // A second save for the same ShopId overwrites the first row, so the stored Id is the
            // first one and the content is the later JSON.
            var first = api.PostCreateOrUpdatePromiseData(new CreateOrUpdatePromiseRequest { ShopId = "promise-shop", JsonContent = "{\"days\":2}" });
            api.PostCreateOrUpdatePromiseData(new CreateOrUpdatePromiseRequest { ShopId = "promise-shop", JsonContent = "{\"days\":3}" });

            var stored = api.PostQueryPromiseData(new GetPromiseDataRequest { ShopId = "promise-shop" });
            Assert.Equal((first.Id, "{\"days\":3}"), (stored.Id, stored.JsonContent));
            // An unknown shop yields an object with a null Id rather than a null result.
            Assert.Null(api.PostQueryPromiseData(new GetPromiseDataRequest { ShopId = "no-shop" }).Id);
        }

        [Fact]
        public void AnOrderStaysUnpaidThroughTheBillingStandIn()
        {
            var plans = new PackagePlanApi();
            var plan = plans.PostCreatePackagePlan(new CreatePackagePlanRequest { Name = "基础套餐", Points = 3, Price = 9.9M, SplitMode = SplitMode.Realtime, IsActive = true });
            Assert.Equal(plan.Id, plans.PostQueryPackagePlan(new SearchPackagePlansRequest { Name = "基础", IsActive = true }).Single().Id);
            var orders = new PackagePlanOrderApi();

            var orderId = orders.PostCreatePackageOrder(new CreatePackageOrderRequest { PackagePlanId = plan.Id });
            // The order copies points 3 and amount 9.9 from the plan.
            Assert.Equal((3, 9.9M), (orders.GetSearchPackageOrderByIds(orderId).Points, orders.GetSearchPackageOrderByIds(orderId).Amount));
            // Paying by alipay, polling the status and confirming the split all report the order
            // as unpaid.
            Assert.False(orders.PostPayPackageOrder(orderId, new PayPackageOrderRequest { PayChannel = "alipay" }).IsPaid);
            Assert.False(orders.GetPayPackageOrderStatus(orderId).IsPaid);
            Assert.False(orders.PostConfirmOrderSplit(orderId));
        }

        [Fact]
        public void PaidPointsAreDeductedOncePerDetailAndNotPastTheBalance()
        {
            var planId = new PackagePlanApi().PostCreatePackagePlan(new CreatePackagePlanRequest { Name = "积分套餐", Points = 3, Price = 1M }).Id;
            var orders = new PackagePlanOrderApi();
            var orderId = orders.PostCreatePackageOrder(new CreatePackageOrderRequest { PackagePlanId = planId });
            // Once the order is marked paid on the fixture's server, confirming the split succeeds
            // and the points join the balance.
            Fixture.Server.Packages.MarkOrderPaid(orderId);
            Assert.True(orders.PostConfirmOrderSplit(orderId));
            var usage = new PackageUsageApi();
            var before = usage.GetBalance().Balance;

            var goods = new GoodsOnCloudNewApi();
            var sn = DalvirixTool.GenerateSn(DalvirixSnType.GoodsOnCloud);
            goods.PostCreateGoodsOnCloudNew(new CreateGoodsOnCloudNewRequest { Sn = sn, Links = new List<string> { "https://item.jd.com/1.html", "https://item.jd.com/2.html" } });
            // Two links in the batch cost 2 points, so the balance drops from before to before -
            // 2.
            var deducted = usage.DeductPoints(sn);
            Assert.Equal((true, 2, before - 2), (deducted.Success, deducted.DeductedPoints, usage.GetBalance().Balance));

            var detailIds = goods.PostQueryGoodsOnCloudNewByStatus(new GetGoodsOnCloudNewByFilterRequest { Sn = sn }).Select(d => d.Id).ToList();
            // A detail already charged through its SN cannot be charged again; the call fails with
            // a message.
            var again = usage.DeductByDetailIds(detailIds.Take(1).ToList());
            Assert.Equal((false, "这些商品已扣除过积分。"), (again.Success, again.Message));

            var bigSn = DalvirixTool.GenerateSn(DalvirixSnType.GoodsOnCloud) + "b";
            // One link per point of the original balance gives "before" links, but only before - 2
            // points remain. The deduction falls 2 short, so it fails and charges nothing.
            goods.PostCreateGoodsOnCloudNew(new CreateGoodsOnCloudNewRequest { Sn = bigSn, Links = Enumerable.Range(1, before).Select(i => $"https://item.jd.com/{i}.html").ToList() });
            var shortBalance = usage.DeductPoints(bigSn);
            Assert.Equal((false, before - 2), (shortBalance.Success, usage.GetBalance().Balance));
            var newIds = goods.PostQueryGoodsOnCloudNewByStatus(new GetGoodsOnCloudNewByFilterRequest { Sn = bigSn }).Select(d => d.Id).Take(1).ToList();
            // One detail of the same batch charged on its own fits the balance and deducts 1.
            Assert.Equal(1, usage.DeductByDetailIds(newIds).DeductedPoints);
        }
    }
}
