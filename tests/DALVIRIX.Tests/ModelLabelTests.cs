/*
 * Checks values that models and helpers compute without the server: agent level lists, commission
 * ratios and their percent labels, COS config expiry, server success share, a proxy address and
 * the permission tables. Expectations are fixed numbers and strings, so a change to a ratio or a
 * label format shows up here.
 */
using DALVIRIX.Common;
using DALVIRIX.Common.Catalog.Agents;
using DALVIRIX.Common.Model;
using System;
using System.Linq;
using Xunit;

namespace DALVIRIX.Tests
{
    public class ModelLabelTests
    {
        [Fact]
        public void AgentLevelsGiveTheirNamesAndRatios()
        {
            // Passing true puts a null key before levels "1" and "2"; without it, only the two
            // named levels remain.
            Assert.Equal(new[] { null, "1", "2" }, AgentLevelHelper.GetLevelDataSource(true).Select(kv => kv.Key));
            Assert.Equal(new[] { "代理商", "推广员" }, AgentLevelHelper.GetLevelDataSource().Select(kv => kv.Value));
            // A null level gets the agent's first commission of 60, Promoter gets 40, and
            // GetLevelName maps an unknown "x" to the agent name.
            Assert.Equal((60M, 40M), (AgentLevelHelper.GetFirstCommissionRatio(null), AgentLevelHelper.GetFirstCommissionRatio(AgentLevelHelper.Promoter)));
            // Subordinate renewal gives level "1" ten percent and a null level zero.
            Assert.Equal((10M, 0M), (AgentLevelHelper.GetSubordinateRenewalCommissionRatio("1"), AgentLevelHelper.GetSubordinateRenewalCommissionRatio(null)));
            Assert.Equal(("代理商", "推广员"), (AgentLevelHelper.GetLevelName("x"), AgentLevelHelper.GetLevelName("2")));
        }

        [Fact]
        public void AgentLabelsFallBackFromOwnRatiosToTheLevel()
        {
            var promoter = new DalvirixAgent { AgentLevel = AgentLevelHelper.Promoter };
            // A promoter with no ratios of its own takes every label from its level; ActiveLabel
            // reads "否" because IsActive was left false.
            Assert.Equal(("推广员", "否", "40%", "20%", "0%", "40%"),
                (promoter.AgentLevelLabel, promoter.ActiveLabel, promoter.FirstCommissionRatioLabel, promoter.RenewalCommissionRatioLabel, promoter.SubordinateRenewalCommissionRatioLabel, promoter.SplitRatioLabel));

            var agent = new DalvirixAgent { AgentLevel = AgentLevelHelper.Agent, SplitRatio = 12.50M, RenewalCommissionRatio = 33.333M, IsActive = true };
            // Ratios set on the agent win and lose trailing zeros: 12.50 shows as 12.5% for both
            // the first commission and split labels, and 33.333 shows as 33.33%. Subordinate
            // renewal still comes from level 1 at 10%.
            Assert.Equal(("是", "12.5%", "33.33%", "10%", "12.5%"),
                (agent.ActiveLabel, agent.FirstCommissionRatioLabel, agent.RenewalCommissionRatioLabel, agent.SubordinateRenewalCommissionRatioLabel, agent.SplitRatioLabel));
        }

        [Fact]
        public void CosConfigExpiresThirtySecondsEarly()
        {
            // ExpiresInSeconds 0 never expires, even a day after fetching. With 600 seconds the
            // cut-off falls 30 seconds early, at 570: a config 560 seconds old is still valid, and
            // one 575 seconds old has expired.
            Assert.False(new CosConfigModel { ExpiresInSeconds = 0, FetchedAtUtc = DateTime.UtcNow.AddDays(-1) }.IsExpired());
            Assert.False(new CosConfigModel { ExpiresInSeconds = 600, FetchedAtUtc = DateTime.UtcNow.AddSeconds(-560) }.IsExpired());
            Assert.True(new CosConfigModel { ExpiresInSeconds = 600, FetchedAtUtc = DateTime.UtcNow.AddSeconds(-575) }.IsExpired());
        }

        [Fact]
        public void ServerShareShopLabelAndProxyAddressAreDerived()
        {
            // 3 successes and 1 failure give a total of 4 and a share of 0.75; with no runs, the
            // share is 0 rather than NaN.
            Assert.Equal((0.75f, 4), (new GoodsOnCloudNewServerModel { Success = 3, Failure = 1 }.SucessPercent, new GoodsOnCloudNewServerModel { Success = 3, Failure = 1 }.Total));
            Assert.Equal(0f, new GoodsOnCloudNewServerModel().SucessPercent);
            Assert.Equal(DalvirixConstant.JingdongShopValid, new JingdongShopManagementModel().IsExpiredLabel);
            Assert.Equal("proxy.test:8080", new ProxyAssignment { ProxyHost = "proxy.test", ProxyPort = 8080 }.ProxyAddress);
        }

        [Fact]
        public void PermissionNamesAreUniqueAndEveryApiPermissionMapsOntoOne()
        {
            var names = DalvirixPermissions.All.Select(p => p.Name).ToList();

            // The name joins "Permissions", the group and the action with dots.
            Assert.Equal("Permissions.UserManagement.Create", new DalvirixPermission("创建用户", "Create", "UserManagement", "UserManagement").Name);
            Assert.Equal(names.Count, names.Distinct().Count());
            // Every ApiPermissions entry must name a permission that exists in
            // DalvirixPermissions.All.
            Assert.All(ApiPermissions.All, a => Assert.Contains(a.DalvirixPermissionName, names));
        }
    }
}
