/*
 * Runs the catalog API classes for agents, shops, user-shop links, system settings and Jingdong
 * shop records against the in-process server. Each test creates its own records through the
 * create-or-update methods, which return the id as a string. It then reads, searches, updates or
 * deletes those records and checks the results. Searches filter on values that only that test
 * uses, such as a name part, a parent id or a user id, and Single fails if anything else matches.
 * A validation failure comes back as a DalvirixException carrying the server's message.
 */
using DALVIRIX.API.Catalog;
using DALVIRIX.Common;
using DALVIRIX.Common.Catalog.Agents;
using DALVIRIX.Common.Catalog.JingdongShopManagements;
using DALVIRIX.Common.Catalog.Shops;
using DALVIRIX.Common.Catalog.SystemSettings;
using System;
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace DALVIRIX.Tests
{
    public class ShopApiTests : ServerTestBase
    {
        public ShopApiTests(ServerFixture fixture) : base(fixture)
        {
        }

        [Fact]
        public void AgentsAreCreatedReadUpdatedSearchedAndDeleted()
        {
            var api = new AgentApi();
            // Create returns the id as a string; the Guid.Parse call below needs it to be a GUID.
            var id = api.PostCreateOrUpdateAgent(new CreateAgentRequest { Name = "华南代理", PhoneNumber = "13700000001", AgentLevel = AgentLevelHelper.Agent, IsActive = true });
            // The second agent has a different name, so the "华南" search below must leave it out
            // for Single to pass.
            api.PostCreateOrUpdateAgent(new CreateAgentRequest { Name = "华北推广", PhoneNumber = "13700000002", AgentLevel = AgentLevelHelper.Promoter });

            Assert.Equal("13700000001", api.GetAgentById(id).Phone);
            // The update uses its own request type with a Guid Id, and the search that follows
            // must see both the new name and a SplitRatio of 30.
            api.PostUpdateAgent(new UpdateAgentRequest { Id = Guid.Parse(id), Name = "华南总代理", PhoneNumber = "13700000001", SplitRatio = 30M, IsActive = true, AgentLevel = AgentLevelHelper.Agent });
            var found = api.PostSearchAgentsByFilter(new SearchAgentsByFilterRequest { AgentName = "华南", IsActive = true }).Single();
            Assert.Equal(("华南总代理", 30M), (found.AgentName, found.SplitRatio));

            // Delete returns the deleted id, and afterwards GetAgentById returns null instead of
            // throwing.
            Assert.Equal(id, api.DeleteAgentById(id));
            Assert.Null(api.GetAgentById(id));
        }

        [Fact]
        public void ShopsKeepTheirParentAndAreDeleted()
        {
            var api = new ShopApi();
            var parentId = api.PostCreateOrUpdateShop(new CreateOrUpdateShopRequest { Name = "总店", IsActive = true });
            var childId = api.PostCreateOrUpdateShop(new CreateOrUpdateShopRequest { Name = "分店", ParentId = parentId, IsActive = true });
            // Passing an existing Id updates the shop instead of creating one; this request omits
            // IsActive, and the filtered search below finding nothing shows the child is no longer
            // active.
            api.PostCreateOrUpdateShop(new CreateOrUpdateShopRequest { Id = childId, Name = "西湖分店", ParentId = parentId });

            Assert.Equal("总店", api.GetParentShopByChildId(childId).Name);
            // A top-level shop has no parent, so the call gives null.
            Assert.Null(api.GetParentShopByChildId(parentId));
            Assert.Equal("西湖分店", api.SearchShopsByFilter(new SearchShopsRequest { ParentId = parentId }).Single().Name);
            Assert.Empty(api.SearchShopsByFilter(new SearchShopsRequest { ParentId = parentId, IsActive = true }));

            // Deleting the child leaves the parent readable.
            api.DeleteShopById(childId);
            Assert.Null(api.GetShopById(childId));
            Assert.Equal("总店", api.GetShopById(parentId).Name);
        }

        [Fact]
        public void UserShopsGiveSortedKeyValuesWithAnOptionalBlankFirst()
        {
            var api = new ShopApi();
            // The shops are created in b, a order so that sorting shows: ids[0] belongs to "b-店"
            // and ids[1] to "a-店".
            var ids = new[] { "b-店", "a-店" }.Select(n => api.PostCreateOrUpdateShop(new CreateOrUpdateShopRequest { Name = n })).ToList();
            api.PostCreateOrUpdateUserShops(new CreateOrUpdateUserShopsRequest { UserId = "user-1", ShopIds = ids });

            Assert.Equal(2, api.SearchUserShopsByFilter(new SearchUserShopsRequest { UserId = "user-1" }).Count);
            // By default a blank entry with a null value comes first, followed by the shops sorted
            // by name: null, "a-店", "b-店".
            Assert.Equal(new[] { null, "a-店", "b-店" }, api.PostGetUserShopKeyValues(new GetUserShopKeyValuesRequest { UserId = "user-1" }).Select(kv => kv.Value));
            // Passing false drops the blank entry; the keys follow name order, so ids[1] ("a-店")
            // comes before ids[0].
            Assert.Equal(new[] { ids[1], ids[0] }, api.PostGetUserShopKeyValues(new GetUserShopKeyValuesRequest { UserId = "user-1" }, false).Select(kv => kv.Key));
        }

        [Fact]
        public void SystemSettingsAndJingdongShopsAreSavedAndSearched()
        {
            var settings = new SystemSettingsApi();
            var id = settings.PostCreateOrUpdateSystemSettings(new CreateOrUpdateSystemSettingsRequest { Name = "UploadLimit", Value = "10" });
            // Saving again with the returned id must replace the value, since the search below
            // finds one record holding "20"; the filter "Upload" matching "UploadLimit" shows that
            // Name matches on part of the name.
            settings.PostCreateOrUpdateSystemSettings(new CreateOrUpdateSystemSettingsRequest { Id = id, Name = "UploadLimit", Value = "20" });
            Assert.Equal("20", settings.PostSearchSystemSettingsByFilter(new SearchSystemSettingsRequest { Name = "Upload" }).Single().Value);

            var jingdong = new JingdongShopManagementApi();
            jingdong.PostCreateOrUpdateJingdongShopManagement(new CreateOrUpdateJingdongShopManagementRequest { ShopId = "jd-1", ShopName = "京东一店", IsExpired = true });
            // This shop leaves IsExpired unset, so the IsExpired filter below must match only
            // "jd-1".
            jingdong.PostCreateOrUpdateJingdongShopManagement(new CreateOrUpdateJingdongShopManagementRequest { ShopId = "jd-2", ShopName = "京东二店" });
            var expired = jingdong.PostSearchJingdongShopManagementsByFilter(new SearchJingdongShopManagementsRequest { IsExpired = true }).Single();
            Assert.Equal(("jd-1", DalvirixConstant.JingdongShopExpired), (expired.ShopId, expired.IsExpiredLabel));
        }

        [Fact]
        public void AMissingRequiredFieldShowsTheServersMessage()
        {
            // An empty request has no Name, and the server rejects it with a message naming that
            // field.
            var error = Assert.Throws<DalvirixException>(() => new ShopApi().PostCreateOrUpdateShop(new CreateOrUpdateShopRequest()));

            Assert.Equal("Name 不能为空。", error.Message);
        }
    }
}
