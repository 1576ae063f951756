// Stand-in for the DALVIRIX service: proxy configs, proxy assignments and the failures to
// assign a proxy IP.
using DALVIRIX.Common.Catalog.ProxyIPManagement;
using DALVIRIX.Common.Model;
using System;
using System.Linq;

namespace DalvirixServer
{
    /// <summary>
    /// The routes of ProxyConfigApi, ProxyAssignmentApi and AssigningProxyIPFailApi. An
    /// assignment expires when it has not been active for a day.
    /// </summary>
    public class ProxyRoutes
    {
        private static readonly TimeSpan ActiveLifetime = TimeSpan.FromDays(1);

        private readonly Table<ProxyConfigDto> _configs = new Table<ProxyConfigDto>("代理IP配置");
        private readonly Table<ProxyAssignment> _assignments = new Table<ProxyAssignment>("代理分配");
        private readonly Table<AssigningProxyIPFailDto> _failures = new Table<AssigningProxyIPFailDto>("分配失败记录");

        public ProxyRoutes(StandInServer server)
        {
            server.Map("POST", "proxyconfigs/search", SearchConfigs);
            server.Map("POST", "proxyconfigs/create", CreateConfig);
            server.Map("POST", "assigningproxyipfail/search", QueryConfigs);
            server.Map("POST", "assigningproxyipfail/update", EnableConfig);

            server.Map("POST", "proxyassignments", CreateAssignment);
            server.Map("POST", "proxyassignments/search", SearchAssignments);
            server.Map("GET", "proxyassignments/{id}", r => Refresh(_assignments.Find(r["id"])));
            server.Map("PUT", "proxyassignments/by-filter", UpdateAssignmentsByFilter);
            server.Map("PUT", "proxyassignments/{id}", r => _assignments.Save(_assignments.Get(r["id"]).Id, r.Body<UpdateProxyAssignmentRequest>()).Id);
            server.Map("DELETE", "proxyassignments/{id}", r => _assignments.Delete(r["id"]));

            server.Map("POST", "assigningproxyipfail/create", CreateFailure);
            server.Map("POST", "assigningproxyipfail/query", QueryFailures);
            server.Map("POST", "assigningproxyipfail/statistics", Statistics);
        }

        private object SearchConfigs(ApiRequest request)
        {
            var filter = request.Body<SearchProxyConfigsRequest>();
            return _configs.Rows.Where(c => Match.Like(c.ProxyHost, filter.ProxyHost) && Match.Is(c.ProxyType, filter.ProxyType) && Match.Is(c.IsEnabled, filter.IsEnabled)).ToList();
        }

        private object CreateConfig(ApiRequest request)
        {
            var config = request.Body<CreateProxyConfigRequest>();
            ApiError.Require(config.ProxyHost, nameof(config.ProxyHost));
            if (config.ProxyPort < 1 || config.ProxyPort > 65535)
            {
                throw ApiError.BadRequest(nameof(config.ProxyPort), "ProxyPort 必须在 1 到 65535 之间。");
            }
            return _configs.Save(null, config).Id;
        }

        private object QueryConfigs(ApiRequest request)
        {
            var filter = request.Body<GetProxyConfigInfoRequest>();
            return Match.Page(_configs.Rows.Where(c => Match.Like(c.ProxyHost, filter.ProxyHost) && Match.Is(c.IsEnabled, filter.IsEnabled)), filter.PageNumber, filter.PageSize);
        }

        /// <summary>
        /// True when a config was changed; an unknown id or an unchanged state gives false.
        /// </summary>
        private object EnableConfig(ApiRequest request)
        {
            var change = request.Body<UpdateProxyConfigEnabledRequest>();
            var config = _configs.Find(change.Id);
            if (config == null || config.IsEnabled == change.IsEnabled)
            {
                return false;
            }
            config.IsEnabled = change.IsEnabled;
            return true;
        }

        private object CreateAssignment(ApiRequest request)
        {
            var values = request.Body<CreateProxyAssignmentRequest>();
            ApiError.Require(values.UserId, nameof(values.UserId));
            ApiError.Require(values.ProxyHost, nameof(values.ProxyHost));
            var assignment = _assignments.Save(null, values);
            assignment.Status = "Assigned";
            assignment.AssignedTime = assignment.LastActiveTime = assignment.CreatedOn = DateTime.Now;
            assignment.CreatedBy = Guid.Parse(request.Account.Id);
            assignment.IsActive = true;
            return assignment.Id;
        }

        private object SearchAssignments(ApiRequest request)
        {
            var filter = request.Body<SearchProxyAssignmentsRequest>();
            return _assignments.Rows.Select(Refresh).Where(a => Match.Is(a.UserId, filter.UserId) && Match.Is(a.ProxyId, filter.ProxyId)
                && Match.Like(a.ProxyHost, filter.ProxyHost) && Match.Is(a.ProxyUsername, filter.ProxyUsername) && Match.Is(a.Status, filter.Status)
                && Match.Within(a.AssignedTime, filter.AssignedTimeFrom, filter.AssignedTimeTo)
                && Match.Within(a.LastActiveTime, filter.LastActiveTimeFrom, filter.LastActiveTimeTo)
                && (filter.IsExpiredOnly != true || a.IsExpired)).ToList();
        }

        /// <summary>
        /// Sets Status and IsActive on the assignments of the user and proxy; answers the id of the
        /// first one changed, or an empty id.
        /// </summary>
        private object UpdateAssignmentsByFilter(ApiRequest request)
        {
            var change = request.Body<UpdateProxyAssignmentByFilterRequest>();
            if (string.IsNullOrEmpty(change.UserId) && string.IsNullOrEmpty(change.ProxyId))
            {
                throw ApiError.BadRequest(nameof(change.UserId), "UserId 和 ProxyId 不能都为空。");
            }

            var matches = _assignments.Rows.Where(a => Match.Is(a.UserId, change.UserId) && Match.Is(a.ProxyId, change.ProxyId)).ToList();
            foreach (var assignment in matches)
            {
                assignment.Status = change.Status;
                assignment.IsActive = change.IsActive;
            }
            return matches.Select(a => a.Id).FirstOrDefault() ?? Guid.Empty.ToString();
        }

        private ProxyAssignment Refresh(ProxyAssignment assignment)
        {
            if (assignment != null)
            {
                assignment.IsExpired = assignment.LastActiveTime < DateTime.Now - ActiveLifetime;
                assignment.StatusLabel = assignment.IsExpired ? "已过期" : assignment.IsActive ? "使用中" : "已停用";
            }
            return assignment;
        }

        private object CreateFailure(ApiRequest request)
        {
            var failure = request.Body<CreateAssigningProxyIPFailRequest>();
            ApiError.Require(failure.UserId, nameof(failure.UserId));
            ApiError.Require(failure.FailReason, nameof(failure.FailReason));
            var row = _failures.Save(null, failure);
            row.CreatedOn = DateTime.Now;
            return row.Id;
        }

        private object QueryFailures(ApiRequest request)
        {
            var filter = request.Body<GetAssigningProxyIPFailRequest>();
            var rows = _failures.Rows.Where(f => Match.Is(f.UserId, filter.UserId) && Match.Within(f.CreatedOn, filter.StartTime, filter.EndTime));
            return Match.Page(rows.OrderByDescending(f => f.CreatedOn), filter.PageNumber, filter.PageSize);
        }

        private object Statistics(ApiRequest request)
        {
            var range = request.Body<StatisticsProxyIPUsageRequest>();
            var assigned = _assignments.Rows.Select(Refresh).Where(a => Match.Within(a.AssignedTime, range.StartTime, range.EndTime)).ToList();
            return new StatisticsProxyIPUsageDto
            {
                AssignedCount = assigned.Count,
                ExpiredCount = assigned.Count(a => a.IsExpired),
                FailedCount = _failures.Rows.Count(f => Match.Within(f.CreatedOn, range.StartTime, range.EndTime)),
            };
        }
    }
}
