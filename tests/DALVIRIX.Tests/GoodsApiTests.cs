/*
 * Drives the catalogue APIs against the test server. It covers product selections and the user
 * selections that point at them by id and at a goods-on-cloud batch by SN. It also covers the
 * batch itself through its status changes and the handoff of goods to crawler and importer
 * servers. Each test makes a fresh SN with DalvirixTool.GenerateSn, so rows from other tests on
 * the shared server don't match its searches. Ids returned by create calls feed the later
 * searches, updates and deletes, so the call order within a test matters.
 */
using DALVIRIX.API.Catalog;
using DALVIRIX.API.Catalog.UserProductSelection;
using DALVIRIX.Common.Catalog.GoodsOnCloudNews;
using DALVIRIX.Common.Catalog.ProductSelections;
using DALVIRIX.Common.Catalog.UserProductSelections;
using DALVIRIX.Common.Model;
using DALVIRIX.Common.Tool;
using DalvirixServer;
using System;
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace DALVIRIX.Tests
{
    public class GoodsApiTests : ServerTestBase
    {
        /// <summary>
        /// Creation is expected to extract goods id 10021762 from this path with platform 4; the
        /// Taobao link yields no goods id and platform 1, as the batch test checks.
        /// </summary>
        private const string JdLink = "https://item.jd.com/10021762.html";
        private const string TaobaoLink = "https://item.taobao.com/item.htm?id=42";

        public GoodsApiTests(ServerFixture fixture) : base(fixture)
        {
        }

        [Fact]
        public void ProductSelectionsAreCreatedSearchedUpdatedAndDeleted()
        {
            var api = new ProductSelectionApi();
            var id = api.PostCreateProductSelection(new CreateProductSelectionRequest { Platform = 4, GoodsId = "ps-1", GoodsName = "保温杯" });
            api.PostCreateProductSelection(new CreateProductSelectionRequest { Platform = 4, GoodsId = "ps-2", GoodsName = "雨伞" });

            api.PostUpdateProductSelection(new UpdateProductSelectionRequest { Id = id, Platform = 4, GoodsId = "ps-1", GoodsName = "不锈钢保温杯" });
            // The GoodsName search matches part of a name, so "保温" finds the renamed item; Single
            // also proves the umbrella row is not matched. DaysSinceUpdate below 1 shows the
            // update just happened.
            var found = api.PostSearchProductSelections(new SearchProductSelectionsRequest { Platform = 4, GoodsName = "保温" }).Single();
            Assert.Equal(("不锈钢保温杯", true), (found.GoodsName, found.DaysSinceUpdate < 1));

            api.DeleteProductSelectionById(Guid.Parse(id));
            // After the delete, a search by goods id alone finds nothing.
            Assert.Empty(api.PostSearchProductSelections(new SearchProductSelectionsRequest { GoodsId = "ps-1" }));
        }

        [Fact]
        public void UserProductSelectionsAreSearchedUpdatedAndDeleted()
        {
            var selectionId = new ProductSelectionApi().PostCreateProductSelection(new CreateProductSelectionRequest { GoodsId = "ups-1" });
            var sn = DalvirixTool.GenerateSn(DalvirixSnType.GoodsOnCloud);
            new GoodsOnCloudNewApi().PostCreateGoodsOnCloudNew(new CreateGoodsOnCloudNewRequest { Sn = sn, Links = new List<string> { JdLink } });
            var api = new UserProductSelectionApi();
            // Three user selections share one product selection and SN; the SN search must return
            // them in creation order.
            var ids = Enumerable.Range(0, 3).Select(_ => api.PostCreateUserProductSelection(new CreateUserProductSelectionRequest { ProductSelectionId = selectionId, Sn = sn })).ToList();

            Assert.Equal(ids, api.PostSearchUserProductSelection(new SearchUserProductSelectionsRequest { Sn = sn }).Select(u => u.Id));
            // The unknown id "none" is skipped rather than failing the lookup.
            Assert.Equal("ups-1", api.PostSearchProductSelectionByIds(new SearchProductSelectionsByIdRequest { Ids = new List<string> { selectionId, "none" } }).Single().GoodsId);
            Assert.Equal(JdLink, api.PostSearchGoodsDetailBySn(new SearchGoodsOnCloudDataBySNRequest { Sn = sn }).Single().Link);

            api.PostUpdateUserProductSelection(new UpdateUserProductSelectionRequest { Id = ids[0], Status = 1 });
            Assert.Equal(ids[0], api.PostSearchUserProductSelection(new SearchUserProductSelectionsRequest { Sn = sn, Status = 1 }).Single().Id);
            api.DeleteUserProductSelectionById(ids[0]);
            // ids[0] was already deleted, so only two of the three ids are removed, and the count
            // comes back as the string "2".
            Assert.Equal("2", api.PostBatchDeleteUserProductSelection(new DeleteBatchUserProductSelectionRequest { Ids = new List<string> { ids[1], ids[2], ids[0] } }));
            Assert.Empty(api.PostSearchUserProductSelection(new SearchUserProductSelectionsRequest { Sn = sn }));
        }

        [Fact]
        public void ABatchOfTwoLinksIsSearchedRefreshedAndUpdated()
        {
            var api = new GoodsOnCloudNewApi();
            var sn = DalvirixTool.GenerateSn(DalvirixSnType.GoodsOnCloud);
            var created = api.PostCreateGoodsOnCloudNew(new CreateGoodsOnCloudNewRequest { Sn = sn, ShopName = "batch-shop", Links = new List<string> { JdLink, TaobaoLink } });
            // Rows keep link order: first JD with its parsed id and platform 4, then Taobao with a
            // null id and platform 1.
            Assert.Equal(new[] { ("10021762", 4), (null, 1) }, created.Select(c => (c.GoodsId, c.Platform)));

            var jdRow = api.PostSearchGoodsOnCloudNewsByFilter(new SearchGoodsOnCloudNewsRequest { Sn = sn, Platform = 4 }).Single();
            // The JD link was first in the list, so its SnId is 1.
            Assert.Equal((1, "京东"), (jdRow.SnId, jdRow.PlatformLabel));
            Assert.Equal(2, api.PostSearchGoodsOnCloudNewsV2ByFilter(new SearchGoodsOnCloudNewsRequest { ShopName = "batch-shop" }).Count);
            var waiting = api.PostQueryGoodsOnCloudNewByStatus(new GetGoodsOnCloudNewByFilterRequest { Sn = sn, Status = GoodsRoutes.Waiting });
            Assert.Equal(2, waiting.Count);

            // After the second row is marked crawled with a failure result, refresh puts it back
            // to Waiting.
            api.PostUpdateGoodsOnCloudNewDetail(new UpdateGoodsOnCloudNewDetailRequest { Id = waiting[1].Id, Result = GoodsRoutes.ResultFailure, Status = GoodsRoutes.Crawled });
            Assert.Equal(GoodsRoutes.Waiting, api.PostRefreshGoodsOnCloudNew(new RefreshGoodsOnCloudNewsRequest { Sn = sn })[1].Status);

            // The later search with Status = 1 relies on this update to the batch's basic record.
            api.PostUpdateGoodsOnCloudNewBasic(new UpdateGoodsOnCloudNewBasicRequest { Id = jdRow.BasicId, Status = 1 });
            // The cookie update is keyed by shop name and reports one changed record.
            Assert.Equal(1, api.UpdateGoodsOnCloudNewCookie(new UpdateGoodsOnCloudNewCookieRequest { ShopName = "batch-shop", MiaoshouCookieValue = "plds=1" }));
            Assert.Equal("plds=1", api.PostSearchGoodsOnCloudNewsByFilter(new SearchGoodsOnCloudNewsRequest { Sn = sn, Status = 1 })[0].MiaoshouCookieValue);
            // The update is matched by SN and goods id, so it touches only the JD row and Single
            // sees one result.
            var updated = api.PostUpdateJsonContentBySN(new UpdateJsonContentBySNRequest { Sn = sn, GoodsId = "10021762", JsonContent = "{\"title\":\"杯子\"}" });
            Assert.Equal("{\"title\":\"杯子\"}", updated.Single().JsonContent);
        }

        [Fact]
        public void ServersAreSavedAndHandedTheLatestAndTheImportGoods()
        {
            var api = new GoodsOnCloudNewApi();
            // Saving the same ServerId again returns the same id, so the second call updates.
            // Success 3 and Failure 1 give SucessPercent 3 / (3 + 1) = 0.75, and platform 6 is
            // labelled 1688.
            var id = api.PostCreateOrUpdateGoodsOnCloudNewServer(new CreateOrUpdateGoodsOnCloudNewServerRequest { ServerId = "crawler-1", ServerType = "crawler", Platform = 6 });
            Assert.Equal(id, api.PostCreateOrUpdateGoodsOnCloudNewServer(new CreateOrUpdateGoodsOnCloudNewServerRequest { ServerId = "crawler-1", ServerType = "crawler", Platform = 6, Success = 3, Failure = 1 }));
            var server = api.PostSearchGoodsOnCloudNewServersByFilter(new SearchGoodsOnCloudNewServersRequest { ServerType = "crawler", Platform = 6 }).Single();
            Assert.Equal(("1688", 0.75f), (server.PlatformLabel, server.SucessPercent));

            // No 1688 goods are pending yet, so the crawler gets null.
            Assert.Null(api.PostServerGetLatestGoodsOnCloudNew(new ServerGetLatestGoodsOnCloudNewRequest { ServerId = "crawler-1", Platform = 6 }));
            var sn = DalvirixTool.GenerateSn(DalvirixSnType.GoodsOnCloud);
            api.PostCreateGoodsOnCloudNewFull(new CreateGoodsOnCloudNewFullRequest { Sn = sn, Details = new List<CreateGoodsOnCloudNewDetailModel> { new CreateGoodsOnCloudNewDetailModel { SnId = 1, Link = "https://detail.1688.com/offer/1.html", Platform = 6 } } });
            // The full-create call takes details whose SnId, link and platform are set directly;
            // the new 1688 detail is then handed to the crawler as the latest.
            var latest = api.PostServerGetLatestGoodsOnCloudNew(new ServerGetLatestGoodsOnCloudNewRequest { ServerId = "crawler-1", Platform = 6 });
            Assert.Equal(sn, latest.Sn);

            api.PostUpdateGoodsOnCloudNewDetail(new UpdateGoodsOnCloudNewDetailRequest { Id = latest.Id, GoodsName = "样品", Result = GoodsRoutes.ResultSuccess, Status = GoodsRoutes.Crawled });
            // Once crawled with success, the detail is no longer offered to the crawler. It is
            // offered to an importer instead, with the crawled goods name.
            Assert.Null(api.PostServerGetLatestGoodsOnCloudNew(new ServerGetLatestGoodsOnCloudNewRequest { ServerId = "crawler-1", Platform = 6 }));
            var import = api.PostServerGetImportGoodsOnCloudNew(new ServerGetImportGoodsOnCloudNewRequest { ServerId = "importer-1" });
            Assert.Equal((sn, "样品"), (import.Sn, import.Details.Single().GoodsName));
        }
    }
}
