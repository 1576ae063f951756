/*
 * Drives the proxy config, proxy assignment and proxy failure APIs against the test server. Host
 * names, user ids and proxy ids are unique to each test, so partial-host and filter searches see
 * only that test's rows. The statistics call takes a time window, so the failure test records its
 * start time before creating anything.
 */
using DALVIRIX.API.Catalog;
using DALVIRIX.API.Catalog.ProxyIPManagement;
using DALVIRIX.Common;
using DALVIRIX.Common.Catalog.ProxyIPManagement;
using DALVIRIX.Common.Model;
using System;
using System.Linq;
using Xunit;

namespace DALVIRIX.Tests
{
    public class ProxyApiTests : ServerTestBase
    {
        public ProxyApiTests(ServerFixture fixture) : base(fixture)
        {
        }

        [Fact]
        public void ProxyConfigsAreCreatedSearchedPagedAndEnabled()
        {
            var configs = new ProxyConfigApi();
            var failApi = new AssigningProxyIPFailApi();
            var httpId = configs.PostCreateProxyConfig(new CreateProxyConfigRequest { ProxyHost = "cfg-1", ProxyPort = 8080, ProxyType = ProxyTypeEnum.HTTP });
            configs.PostCreateProxyConfig(new CreateProxyConfigRequest { ProxyHost = "cfg-2", ProxyPort = 1080, ProxyType = ProxyTypeEnum.SOCKS5, IsEnabled = true });

            // "cfg-" matches both configs by part of the host; the HTTP type filter leaves only
            // the first, whose id is returned as a string.
            Assert.Equal(httpId.ToString(), configs.PostSearchProxyConfigs(new SearchProxyConfigsRequest { ProxyHost = "cfg-", ProxyType = ProxyTypeEnum.HTTP }).Single().Id);
            // Page 2 of size 1 holds the second config, cfg-2, out of a total of 2.
            var page = failApi.PostQueryProxyConfigData(new GetProxyConfigInfoRequest { ProxyHost = "cfg-", PageNumber = 2, PageSize = 1 });
            Assert.Equal((2, "cfg-2"), (page.TotalCount, page.Items.Single().ProxyHost));

            // Enabling returns true when the flag changes and false when it is already set.
            Assert.True(failApi.PutUpdateProxyConfigEnabled(new UpdateProxyConfigEnabledRequest { Id = httpId.ToString(), IsEnabled = true }));
            Assert.False(failApi.PutUpdateProxyConfigEnabled(new UpdateProxyConfigEnabledRequest { Id = httpId.ToString(), IsEnabled = true }));
            // Both configs now show as enabled: the SOCKS5 one from creation and the HTTP one from
            // the update above.
            Assert.Equal(2, configs.PostSearchProxyConfigs(new SearchProxyConfigsRequest { ProxyHost = "cfg-", IsEnabled = true }).Count);
            var error = Assert.Throws<DalvirixException>(() => configs.PostCreateProxyConfig(new CreateProxyConfigRequest { ProxyHost = "cfg-3" }));
            // ProxyPort was left at 0, outside 1 to 65535, so creation is rejected with this
            // message.
            Assert.Equal("ProxyPort 必须在 1 到 65535 之间。", error.Message);
        }

        [Fact]
        public void ProxyAssignmentsAreUpdatedSearchedByTimeAndDeleted()
        {
            var api = new ProxyAssignmentApi();
            var staleId = api.PostCreateProxyAssignment(new CreateProxyAssignmentRequest { UserId = "pa-user", ProxyId = "p1", ProxyHost = "assign-1.test", ProxyPort = 3128 });
            var freshId = api.PostCreateProxyAssignment(new CreateProxyAssignmentRequest { UserId = "pa-user", ProxyId = "p2", ProxyHost = "assign-2.test", ProxyPort = 3128 });
            Assert.Equal("assign-1.test:3128", api.GetProxyAssignmentById(staleId.ToString()).ProxyAddress);

            // The update returns the same id. Setting LastActiveTime three days back makes the row
            // match a search up to one day ago and show IsExpired true.
            Assert.Equal(staleId, api.PutUpdateProxyAssignment(staleId.ToString(), new UpdateProxyAssignmentRequest { ProxyHost = "assign-9.test", ProxyPort = 3129, Status = "Assigned", IsActive = true, LastActiveTime = DateTime.Now.AddDays(-3) }));
            var stale = api.PostSearchProxyAssignments(new SearchProxyAssignmentsRequest { UserId = "pa-user", LastActiveTimeTo = DateTime.Now.AddDays(-1) }).Single();
            Assert.Equal(("assign-9.test:3129", true), (stale.ProxyAddress, stale.IsExpired));
            Assert.Equal(staleId.ToString(), api.PostSearchProxyAssignments(new SearchProxyAssignmentsRequest { UserId = "pa-user", IsExpiredOnly = true }).Single().Id);

            // Updating by ProxyId returns the id of the changed row, and the row then reads
            // Released with IsActive false; when nothing matches, Guid.Empty comes back.
            Assert.Equal(freshId, api.PutUpdateProxyAssignmentByFilter(new UpdateProxyAssignmentByFilterRequest { ProxyId = "p2", Status = "Released" }));
            Assert.Equal(("Released", false), (api.GetProxyAssignmentById(freshId.ToString()).Status, api.GetProxyAssignmentById(freshId.ToString()).IsActive));
            Assert.Equal(Guid.Empty, api.PutUpdateProxyAssignmentByFilter(new UpdateProxyAssignmentByFilterRequest { ProxyId = "nobody" }));

            // Deleting returns the deleted id, and a later lookup by that id gives null.
            Assert.Equal(staleId, api.DeleteProxyAssignment(staleId.ToString()));
            Assert.Null(api.GetProxyAssignmentById(staleId.ToString()));
        }

        [Fact]
        public void FailuresAreRecordedPagedAndCountedInTheStatistics()
        {
            var start = DateTime.Now;
            var api = new AssigningProxyIPFailApi();
            new ProxyAssignmentApi().PostCreateProxyAssignment(new CreateProxyAssignmentRequest { UserId = "fail-user", ProxyHost = "fail-1.test", ProxyPort = 80 });
            api.PostCreateAssigningProxyIPFailData(new CreateAssigningProxyIPFailRequest { UserId = "fail-user", FailReason = "无可用代理" });
            api.PostCreateAssigningProxyIPFailData(new CreateAssigningProxyIPFailRequest { UserId = "fail-user", FailReason = "代理超时" });

            var page = api.PostQueryAssigningProxyIPFailData(new GetAssigningProxyIPFailRequest { UserId = "fail-user", PageNumber = 1, PageSize = 1 });
            // Page 1 of size 1 holds the later reason, so failures are listed newest first, out of
            // a total of 2.
            Assert.Equal((2, "代理超时"), (page.TotalCount, page.Items.Single().FailReason));
            var statistics = api.PostStatisticsProxyIPUsage(new StatisticsProxyIPUsageRequest { StartTime = start, EndTime = DateTime.Now });
            // Within the window since start: one assignment created, none expired and two failures
            // recorded.
            Assert.Equal((1, 0, 2), (statistics.AssignedCount, statistics.ExpiredCount, statistics.FailedCount));
        }
    }
}
