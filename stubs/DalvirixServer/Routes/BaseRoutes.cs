// Stand-in for the DALVIRIX service: reference data and configurations from seed.json,
// documents kept as bytes, and the upload log.
using DALVIRIX.Common.Catalog.UploadLog;
using DALVIRIX.Common.Model;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace DalvirixServer
{
    /// <summary>
    /// The routes of BaseApi, the documents and the upload log.
    /// </summary>
    public class BaseRoutes
    {
        private readonly Seed _seed;
        private readonly Dictionary<string, byte[]> _documents = new Dictionary<string, byte[]>();
        private readonly List<SaveLogInfoRequest> _logs = new List<SaveLogInfoRequest>();

        public BaseRoutes(StandInServer server)
        {
            _seed = JsonConvert.DeserializeObject<Seed>(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "seed.json")));
            server.Map("GET", "references/{name}", r => _seed.ReferenceData.Where(d => d.Name == r["name"]).ToList());
            server.Map("GET", "configurations", r => _seed.Configurations);
            server.Map("GET", "configurations/{key}", r => _seed.Configurations.FirstOrDefault(c => c.Key == r["key"]));
            server.Map("POST", "documents", UploadDocument);
            server.Map("GET", "documents/download/{id}", r => _documents.TryGetValue(r["id"], out var bytes) ? bytes : throw ApiError.NotFound("文档不存在。"));
            server.Map("POST", "log/savelog", SaveLog);
        }

        private object UploadDocument(ApiRequest request)
        {
            if (request.BodyBytes.Length == 0)
            {
                throw ApiError.BadRequest("file", "文档内容不能为空。");
            }
            var id = Guid.NewGuid().ToString();
            _documents[id] = request.BodyBytes;
            return id;
        }

        private object SaveLog(ApiRequest request)
        {
            var log = request.Body<SaveLogInfoRequest>();
            ApiError.Require(log.Content, nameof(log.Content));
            _logs.Add(log);
            return new UploadLogResultDto { Id = Guid.NewGuid().ToString(), Length = log.Content.Length, SavedOn = DateTime.Now };
        }

        private class Seed
        {
            public List<DalvirixReferenceData> ReferenceData { get; set; }

            public List<DalvirixConfiguration> Configurations { get; set; }
        }
    }
}
