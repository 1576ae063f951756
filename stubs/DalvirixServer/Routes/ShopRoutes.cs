// Stand-in for the DALVIRIX service: agents, shops, user shops, system settings and JD shop
// management.
using DALVIRIX.Common.Catalog.Agents;
using DALVIRIX.Common.Catalog.JingdongShopManagements;
using DALVIRIX.Common.Catalog.Shops;
using DALVIRIX.Common.Catalog.SystemSettings;
using DALVIRIX.Common.Model;
using System.Linq;

namespace DalvirixServer
{
    /// <summary>
    /// The routes of AgentApi, ShopApi, SystemSettingsApi and JingdongShopManagementApi.
    /// </summary>
    public class ShopRoutes
    {
        private readonly Table<AgentDto> _agents = new Table<AgentDto>("代理商");
        private readonly Table<ShopDto> _shops = new Table<ShopDto>("店铺");
        private readonly Table<UserShopDto> _userShops = new Table<UserShopDto>("用户店铺");
        private readonly Table<SystemSettingsModel> _settings = new Table<SystemSettingsModel>("系统配置");
        private readonly Table<JingdongShopManagementModel> _jingdongShops = new Table<JingdongShopManagementModel>("京东店铺");

        public ShopRoutes(StandInServer server)
        {
            server.Map("POST", "agents/search", SearchAgents);
            server.Map("POST", "agents", CreateOrUpdateAgent);
            server.Map("POST", "agents/update", UpdateAgent);
            server.Map("GET", "agents/{id}", r => _agents.Find(r["id"]));
            server.Map("DELETE", "agents/{id}", r => _agents.Delete(r["id"]));

            server.Map("POST", "shops/search", SearchShops);
            server.Map("POST", "shops", CreateOrUpdateShop);
            server.Map("GET", "shops/{id}", r => _shops.Find(r["id"]));
            server.Map("GET", "shops/parent/{id}", r => _shops.Find(_shops.Get(r["id"]).ParentId));
            server.Map("DELETE", "shops/{id}", DeleteShop);

            server.Map("POST", "shops/usershops", AssignUserShops);
            server.Map("POST", "shops/usershops/search", SearchUserShops);
            server.Map("POST", "shops/usershops/keyvalues", r => _userShops.Rows.Where(u => u.UserId == r.Body<GetUserShopKeyValuesRequest>().UserId)
                .Select(WithShopName).Select(u => new KeyValue(u.ShopId, u.ShopName)).ToList());

            server.Map("POST", "systemsettings/search", r => _settings.Rows.Where(s => Match.Like(s.Name, r.Body<SearchSystemSettingsRequest>().Name)).ToList());
            server.Map("POST", "systemsettings", CreateOrUpdateSetting);

            server.Map("POST", "jingdongshopmanagements/search", SearchJingdongShops);
            server.Map("POST", "jingdongshopmanagements", CreateOrUpdateJingdongShop);
        }

        private object SearchAgents(ApiRequest request)
        {
            var filter = request.Body<SearchAgentsByFilterRequest>();
            return _agents.Rows.Where(a => Match.Like(a.AgentName, filter.AgentName) && Match.Is(a.Phone, filter.Phone)
                && Match.Is(a.AgentLevel, filter.AgentLevel) && Match.Is(a.IsActive, filter.IsActive)).ToList();
        }

        private object CreateOrUpdateAgent(ApiRequest request)
        {
            var agent = request.Body<CreateAgentRequest>();
            ApiError.Require(agent.Name, nameof(agent.Name));
            ApiError.Require(agent.PhoneNumber, nameof(agent.PhoneNumber));
            return SaveAgent(agent.Id, agent.Name, agent.PhoneNumber, agent);
        }

        private object UpdateAgent(ApiRequest request)
        {
            var agent = request.Body<UpdateAgentRequest>();
            ApiError.Require(agent.Name, nameof(agent.Name));
            return SaveAgent(_agents.Get(agent.Id.ToString()).Id, agent.Name, agent.PhoneNumber, agent);
        }

        /// <summary>
        /// The requests name the agent Name and its phone PhoneNumber; their other fields are the
        /// AgentDto's own.
        /// </summary>
        private string SaveAgent(string id, string name, string phone, object values)
        {
            var agent = _agents.Save(id, values);
            agent.AgentName = name;
            agent.Phone = phone;
            return agent.Id;
        }

        private object SearchShops(ApiRequest request)
        {
            var filter = request.Body<SearchShopsRequest>();
            return _shops.Rows.Where(s => Match.Like(s.Name, filter.Name) && Match.Is(s.ParentId, filter.ParentId) && Match.Is(s.IsActive, filter.IsActive)).ToList();
        }

        private object CreateOrUpdateShop(ApiRequest request)
        {
            var shop = request.Body<CreateOrUpdateShopRequest>();
            ApiError.Require(shop.Name, nameof(shop.Name));
            if (!string.IsNullOrEmpty(shop.ParentId))
            {
                _shops.Get(shop.ParentId);
            }
            return _shops.Save(shop.Id, shop).Id;
        }

        /// <summary>
        /// Deletes the shop with the user-shop rows that offer it.
        /// </summary>
        private object DeleteShop(ApiRequest request)
        {
            var id = _shops.Delete(request["id"]);
            _userShops.DeleteAll(_userShops.Rows.Where(u => u.ShopId == id).Select(u => u.Id).ToList());
            return id;
        }

        /// <summary>
        /// Replaces the shops of the user with the ones the request names.
        /// </summary>
        private object AssignUserShops(ApiRequest request)
        {
            var assignment = request.Body<CreateOrUpdateUserShopsRequest>();
            ApiError.Require(assignment.UserId, nameof(assignment.UserId));
            var shops = (assignment.ShopIds ?? Enumerable.Empty<string>()).Select(_shops.Get).ToList();
            foreach (var old in _userShops.Rows.Where(u => u.UserId == assignment.UserId).ToList())
            {
                _userShops.Delete(old.Id);
            }
            foreach (var shop in shops)
            {
                _userShops.Add(new UserShopDto { UserId = assignment.UserId, ShopId = shop.Id });
            }
            return assignment.UserId;
        }

        private object SearchUserShops(ApiRequest request)
        {
            var filter = request.Body<SearchUserShopsRequest>();
            return _userShops.Rows.Select(WithShopName).Where(u => Match.Is(u.UserId, filter.UserId) && Match.Like(u.ShopName, filter.ShopName)).ToList();
        }

        /// <summary>
        /// A user-shop row shows its shop's current name.
        /// </summary>
        private UserShopDto WithShopName(UserShopDto userShop)
        {
            userShop.ShopName = _shops.Get(userShop.ShopId).Name;
            return userShop;
        }

        private object CreateOrUpdateSetting(ApiRequest request)
        {
            var setting = request.Body<CreateOrUpdateSystemSettingsRequest>();
            ApiError.Require(setting.Name, nameof(setting.Name));
            return _settings.Save(setting.Id, setting).Id;
        }

        private object SearchJingdongShops(ApiRequest request)
        {
            var filter = request.Body<SearchJingdongShopManagementsRequest>();
            return _jingdongShops.Rows.Where(j => Match.Is(j.ShopId, filter.ShopId) && Match.Like(j.ShopName, filter.ShopName)
                && Match.Is(j.IsExpired, filter.IsExpired) && Match.Is(j.IsActive, filter.IsActive)).ToList();
        }

        private object CreateOrUpdateJingdongShop(ApiRequest request)
        {
            var shop = request.Body<CreateOrUpdateJingdongShopManagementRequest>();
            ApiError.Require(shop.ShopName, nameof(shop.ShopName));
            return _jingdongShops.Save(shop.Id, shop).Id;
        }
    }
}
