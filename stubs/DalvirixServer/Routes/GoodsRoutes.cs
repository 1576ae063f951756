// Stand-in for the DALVIRIX service: product selections, user product selections, goods-on-cloud
// batches with their details, and the goods-on-cloud servers.
using DALVIRIX.Common;
using DALVIRIX.Common.Catalog.GoodsOnCloudNews;
using DALVIRIX.Common.Catalog.ProductSelections;
using DALVIRIX.Common.Catalog.UserProductSelections;
using DALVIRIX.Common.Model;
using DALVIRIX.Common.Tool;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DalvirixServer
{
    /// <summary>
    /// The routes of ProductSelectionApi, UserProductSelectionApi and GoodsOnCloudNewApi. A detail
    /// waits for a crawler (status 0), is crawled once a crawler reports its content (1) and is
    /// published once an import server reports it (2); its result is waiting (0), success (1) or
    /// failure (2).
    /// </summary>
    public class GoodsRoutes
    {
        public const int Waiting = 0;
        public const int Crawled = 1;
        public const int Published = 2;
        public const int ResultSuccess = 1;
        public const int ResultFailure = 2;

        private readonly Table<ProductSelectionModel> _selections = new Table<ProductSelectionModel>("选品配置");
        private readonly Table<UserProductSelectionDto> _userSelections = new Table<UserProductSelectionDto>("用户选品配置");
        private readonly Table<GoodsOnCloudNewBasicModel> _batches = new Table<GoodsOnCloudNewBasicModel>("云上批次");
        private readonly Table<GoodsOnCloudNewDetailModel> _details = new Table<GoodsOnCloudNewDetailModel>("云上商品");
        private readonly Table<GoodsOnCloudNewServerModel> _servers = new Table<GoodsOnCloudNewServerModel>("云上服务");

        public GoodsRoutes(StandInServer server)
        {
            server.Map("POST", "productselections", CreateSelection);
            server.Map("POST", "productselections/search", SearchSelections);
            server.Map("POST", "productselections/update", UpdateSelection);
            server.Map("DELETE", "productselections/{id}", r => _selections.Delete(r["id"]));

            server.Map("POST", "userproductselection", CreateUserSelection);
            server.Map("POST", "userproductselection/search", SearchUserSelections);
            server.Map("POST", "userproductselection/batchdelete", r => _userSelections.DeleteAll(r.Body<DeleteBatchUserProductSelectionRequest>().Ids).ToString());
            server.Map("DELETE", "userproductselection/{id}", r => _userSelections.Delete(r["id"]));
            server.Map("POST", "userproductselection/searchwithid", r => r.Body<SearchProductSelectionsByIdRequest>().Ids.Select(_selections.Find).Where(s => s != null).Select(WithAge).ToList());
            server.Map("POST", "userproductselection/update", UpdateUserSelectionStatus);
            server.Map("POST", "userproductselection/getdetail", r => DetailsOf(BatchBySn(r.Body<SearchGoodsOnCloudDataBySNRequest>().Sn)));

            server.Map("POST", "goodsoncloudnews", CreateBatch);
            server.Map("POST", "goodsoncloudnews/full", CreateFullBatch);
            server.Map("POST", "goodsoncloudnews/search", SearchBatches);
            server.Map("POST", "goodsoncloudnews/search/v2", SearchBatches);
            server.Map("POST", "goodsoncloudnews/query", QueryByStatus);
            server.Map("POST", "goodsoncloudnews/refresh", Refresh);
            server.Map("POST", "goodsoncloudnews/updatebasic", UpdateBasic);
            server.Map("POST", "goodsoncloudnews/updatedetail", UpdateDetail);
            server.Map("POST", "goodsoncloudnews/updatecookie", UpdateCookie);
            server.Map("POST", "goodsoncloudnews/updatejsoncontent", UpdateJsonContent);

            server.Map("POST", "goodsoncloudnews/server", CreateOrUpdateServer);
            server.Map("POST", "goodsoncloudnews/server/search", SearchServers);
            server.Map("POST", "goodsoncloudnews/getlatest", GetLatest);
            server.Map("POST", "goodsoncloudnews/getimport", GetImport);
        }

        /// <summary>
        /// The details of the batch of an SN, as stored.
        /// </summary>
        public List<GoodsOnCloudNewDetailModel> DetailsOf(GoodsOnCloudNewBasicModel batch)
        {
            return _details.Rows.Where(d => d.BasicId == batch.Id).OrderBy(d => d.SnId).ToList();
        }

        public GoodsOnCloudNewBasicModel BatchBySn(string sn)
        {
            ApiError.Require(sn, "Sn");
            return _batches.Rows.FirstOrDefault(b => b.Sn == sn) ?? throw ApiError.NotFound("云上批次不存在。");
        }

        public GoodsOnCloudNewDetailModel FindDetail(string id) => _details.Find(id);

        private object CreateSelection(ApiRequest request)
        {
            var selection = request.Body<CreateProductSelectionRequest>();
            ApiError.Require(selection.GoodsId, nameof(selection.GoodsId));
            var row = _selections.Save(null, selection);
            row.UpdatedOn = DateTime.Now;
            return row.Id;
        }

        private object SearchSelections(ApiRequest request)
        {
            var filter = request.Body<SearchProductSelectionsRequest>();
            return _selections.Rows.Where(s => Match.Is(s.Platform, filter.Platform) && Match.Is(s.GoodsId, filter.GoodsId) && Match.Like(s.GoodsName, filter.GoodsName))
                .Select(WithAge).ToList();
        }

        private object UpdateSelection(ApiRequest request)
        {
            var selection = request.Body<UpdateProductSelectionRequest>();
            ApiError.Require(selection.Id, nameof(selection.Id));
            var row = _selections.Save(selection.Id, selection);
            row.UpdatedOn = DateTime.Now;
            return row.Id;
        }

        private static ProductSelectionModel WithAge(ProductSelectionModel selection)
        {
            selection.DaysSinceUpdate = (DateTime.Now - selection.UpdatedOn).TotalDays;
            return selection;
        }

        private object CreateUserSelection(ApiRequest request)
        {
            var selection = request.Body<CreateUserProductSelectionRequest>();
            ApiError.Require(selection.ProductSelectionId, nameof(selection.ProductSelectionId));
            _selections.Get(selection.ProductSelectionId);
            var row = _userSelections.Save(null, selection);
            row.UserId = request.Account.Id;
            row.CreatedOn = DateTime.Now;
            return row.Id;
        }

        private object SearchUserSelections(ApiRequest request)
        {
            var filter = request.Body<SearchUserProductSelectionsRequest>();
            return _userSelections.Rows.Where(u => u.UserId == request.Account.Id && Match.Is(u.ProductSelectionId, filter.ProductSelectionId)
                && Match.Is(u.Sn, filter.Sn) && Match.Is(u.Status, filter.Status)).ToList();
        }

        private object UpdateUserSelectionStatus(ApiRequest request)
        {
            var change = request.Body<UpdateUserProductSelectionRequest>();
            _userSelections.Get(change.Id).Status = change.Status;
            return change.Id;
        }

        private object CreateBatch(ApiRequest request)
        {
            var batch = request.Body<CreateGoodsOnCloudNewRequest>();
            var details = (batch.Links ?? new List<string>()).Select((link, i) => new CreateGoodsOnCloudNewDetailModel
            {
                SnId = i + 1,
                Link = link,
                Platform = (int)PlatformOf(link),
                GoodsId = DalvirixTool.TryGetJdProductId(link, out var goodsId) ? goodsId : null,
            }).ToList();
            return AddBatch(batch.Sn, batch.ShopName, batch.MiaoshouCookieValue, Waiting, details);
        }

        private object CreateFullBatch(ApiRequest request)
        {
            var batch = request.Body<CreateGoodsOnCloudNewFullRequest>();
            return AddBatch(batch.Sn, batch.ShopName, batch.MiaoshouCookieValue, batch.Status, batch.Details ?? new List<CreateGoodsOnCloudNewDetailModel>());
        }

        private List<CreateGoodsOnCloudNewDetailModel> AddBatch(string sn, string shopName, string cookie, int status, List<CreateGoodsOnCloudNewDetailModel> details)
        {
            ApiError.Require(sn, "Sn");
            if (details.Count == 0)
            {
                throw ApiError.BadRequest("Links", "至少需要一条商品链接。");
            }
            if (_batches.Rows.Any(b => b.Sn == sn))
            {
                throw ApiError.Conflict($"批次号 {sn} 已存在。");
            }

            var batch = _batches.Add(new GoodsOnCloudNewBasicModel { Sn = sn, ShopName = shopName, MiaoshouCookieValue = cookie, Status = status, CreatedOn = DateTime.Now });
            foreach (var detail in details)
            {
                var row = _details.Save(null, detail);
                row.BasicId = batch.Id;
                row.IsLast = detail == details.Last();
            }
            return details;
        }

        /// <summary>
        /// One row per detail, joined with its batch.
        /// </summary>
        private object SearchBatches(ApiRequest request)
        {
            var filter = request.Body<SearchGoodsOnCloudNewsRequest>();
            return (from batch in _batches.Rows
                    where Match.Is(batch.Sn, filter.Sn) && Match.Like(batch.ShopName, filter.ShopName) && Match.Is(batch.Status, filter.Status)
                    from detail in DetailsOf(batch)
                    where Match.Is(detail.Platform, filter.Platform) && Match.Is(detail.Result, filter.Result)
                    select new GoodsOnCloudNewModel
                    {
                        Id = detail.Id, Sn = batch.Sn, ShopName = batch.ShopName, MiaoshouCookieValue = batch.MiaoshouCookieValue, Status = batch.Status,
                        BasicId = batch.Id, SnId = detail.SnId, Link = detail.Link, Platform = detail.Platform, PlatformLabel = PlatformLabel(detail.Platform),
                        Result = detail.Result, ResultLabel = ResultLabel(detail.Result), GoodsId = detail.GoodsId, GoodsName = detail.GoodsName,
                        IsLast = detail.IsLast, ChildStatus = detail.Status, CreatedOn = batch.CreatedOn,
                    }).ToList();
        }

        private object QueryByStatus(ApiRequest request)
        {
            var filter = request.Body<GetGoodsOnCloudNewByFilterRequest>();
            return (from batch in _batches.Rows
                    where Match.Is(batch.Sn, filter.Sn)
                    from detail in DetailsOf(batch)
                    where detail.Status == filter.Status
                    select new ServerGetBatchUploadGoodsDto
                    {
                        Id = detail.Id, Sn = batch.Sn, ShopName = batch.ShopName, Link = detail.Link, GoodsId = detail.GoodsId,
                        Platform = detail.Platform, JsonContent = detail.JsonContent, Status = detail.Status,
                    }).ToList();
        }

        /// <summary>
        /// Failed details of the batch wait for a crawler again.
        /// </summary>
        private object Refresh(ApiRequest request)
        {
            var details = DetailsOf(BatchBySn(request.Body<RefreshGoodsOnCloudNewsRequest>().Sn));
            foreach (var detail in details.Where(d => d.Result == ResultFailure))
            {
                detail.Result = Waiting;
                detail.Status = Waiting;
            }
            return details;
        }

        private object UpdateBasic(ApiRequest request)
        {
            var change = request.Body<UpdateGoodsOnCloudNewBasicRequest>();
            var batch = _batches.Get(change.Id);
            batch.ShopName = change.ShopName ?? batch.ShopName;
            batch.Status = change.Status;
            return batch.Id;
        }

        private object UpdateDetail(ApiRequest request)
        {
            var change = request.Body<UpdateGoodsOnCloudNewDetailRequest>();
            return _details.Save(_details.Get(change.Id).Id, change).Id;
        }

        /// <summary>
        /// Answers how many batches of the shop took the new cookie.
        /// </summary>
        private object UpdateCookie(ApiRequest request)
        {
            var change = request.Body<UpdateGoodsOnCloudNewCookieRequest>();
            ApiError.Require(change.ShopName, nameof(change.ShopName));
            var batches = _batches.Rows.Where(b => b.ShopName == change.ShopName).ToList();
            batches.ForEach(b => b.MiaoshouCookieValue = change.MiaoshouCookieValue);
            return batches.Count;
        }

        private object UpdateJsonContent(ApiRequest request)
        {
            var change = request.Body<UpdateJsonContentBySNRequest>();
            var details = DetailsOf(BatchBySn(change.Sn)).Where(d => Match.Is(d.GoodsId, change.GoodsId)).ToList();
            details.ForEach(d => d.JsonContent = change.JsonContent);
            return details;
        }

        private object CreateOrUpdateServer(ApiRequest request)
        {
            var server = request.Body<CreateOrUpdateGoodsOnCloudNewServerRequest>();
            ApiError.Require(server.ServerId, nameof(server.ServerId));
            var id = string.IsNullOrEmpty(server.Id) ? _servers.Rows.FirstOrDefault(s => s.ServerId == server.ServerId)?.Id : server.Id;
            var row = _servers.Save(id, server);
            row.PlatformLabel = PlatformLabel(row.Platform);
            return row.Id;
        }

        private object SearchServers(ApiRequest request)
        {
            var filter = request.Body<SearchGoodsOnCloudNewServersRequest>();
            return _servers.Rows.Where(s => Match.Is(s.ServerId, filter.ServerId) && Match.Is(s.ServerType, filter.ServerType)
                && Match.Is(s.Platform, filter.Platform) && Match.Is(s.Status, filter.Status)).ToList();
        }

        /// <summary>
        /// The oldest detail of the platform that waits for a crawler; empty when none does.
        /// </summary>
        private object GetLatest(ApiRequest request)
        {
            var wanted = request.Body<ServerGetLatestGoodsOnCloudNewRequest>();
            ApiError.Require(wanted.ServerId, nameof(wanted.ServerId));
            return (from batch in _batches.Rows.OrderBy(b => b.CreatedOn)
                    from detail in DetailsOf(batch)
                    where detail.Status == Waiting && detail.Platform == wanted.Platform
                    select new ServerGetLatestGoodsOnCloudNewDto { Id = detail.Id, Sn = batch.Sn, Link = detail.Link, Platform = detail.Platform }).FirstOrDefault();
        }

        /// <summary>
        /// The oldest batch with crawled details, with those details; empty when none has any.
        /// </summary>
        private object GetImport(ApiRequest request)
        {
            ApiError.Require(request.Body<ServerGetImportGoodsOnCloudNewRequest>().ServerId, "ServerId");
            return (from batch in _batches.Rows.OrderBy(b => b.CreatedOn)
                    let crawled = DetailsOf(batch).Where(d => d.Status == Crawled).ToList()
                    where crawled.Count > 0
                    select new ServerGetImportGoodsOnCloudNewDto { Sn = batch.Sn, ShopName = batch.ShopName, MiaoshouCookieValue = batch.MiaoshouCookieValue, Details = crawled }).FirstOrDefault();
        }

        private static GoodsOnCloudPlatform PlatformOf(string link)
        {
            var host = Uri.TryCreate(link, UriKind.Absolute, out var uri) ? uri.Host : string.Empty;
            if (host.EndsWith("tmall.com")) return GoodsOnCloudPlatform.Tianmao;
            if (host.EndsWith("taobao.com")) return GoodsOnCloudPlatform.Taobao;
            if (host.EndsWith("yangkeduo.com")) return GoodsOnCloudPlatform.Pinduoduo;
            if (host.EndsWith("jd.com")) return GoodsOnCloudPlatform.Jingdong;
            if (host.EndsWith("douyin.com")) return GoodsOnCloudPlatform.Douyin;
            if (host.EndsWith("1688.com")) return GoodsOnCloudPlatform.Ali1688;
            return GoodsOnCloudPlatform.Unsupport;
        }

        private static string PlatformLabel(int platform)
        {
            switch ((GoodsOnCloudPlatform)platform)
            {
                case GoodsOnCloudPlatform.Taobao: return DalvirixConstant.GoodsOnCloudPlatformTaobao;
                case GoodsOnCloudPlatform.Tianmao: return DalvirixConstant.GoodsOnCloudPlatformTianmao;
                case GoodsOnCloudPlatform.Pinduoduo: return DalvirixConstant.GoodsOnCloudPlatformPinduoduo;
                case GoodsOnCloudPlatform.Jingdong: return DalvirixConstant.GoodsOnCloudPlatformJingdong;
                case GoodsOnCloudPlatform.Douyin: return DalvirixConstant.GoodsOnCloudPlatformDouyin;
                case GoodsOnCloudPlatform.Ali1688: return DalvirixConstant.GoodsOnCloudPlatformAli1688;
                default: return DalvirixConstant.GoodsOnCloudPlatformUnsupport;
            }
        }

        private static string ResultLabel(int result)
        {
            return result == ResultSuccess ? DalvirixConstant.GoodsOnCloudResultSuccess
                : result == ResultFailure ? DalvirixConstant.GoodsOnCloudResultFailed
                : DalvirixConstant.GoodsOnCloudResultWaiting;
        }
    }
}
