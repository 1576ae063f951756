/*
 * Holds one HttpClient for the whole process, built on the first read of Instance. The factory
 * first sets process-wide ServicePointManager options, then creates a handler that decompresses
 * gzip and deflate responses and a client with a five-minute timeout that disposes that handler.
 */
using System;
using System.Net;
using System.Net.Http;

namespace DALVIRIX.Common.Tool
{
    /// <summary>
    /// 提供全局统一的 HttpClient 单例实例，避免频繁创建 HttpClient 导致端口耗尽、性能下降
    /// </summary>
    public static class HttpClientProvider
    {
        /// <summary>
        /// 获取全局唯一的 HttpClient 实例（线程安全）
        /// </summary>
        public static HttpClient Instance => _lazyInstance.Value;

        private static readonly Lazy<HttpClient> _lazyInstance = new Lazy<HttpClient>(() =>
        {
            // These settings run only once, on the first access of Instance, and affect every
            // connection the process makes afterwards, not just this client's.
            ServicePointManager.DefaultConnectionLimit = 100;
            ServicePointManager.Expect100Continue = false;
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls
                                                 | SecurityProtocolType.Tls11
                                                 | SecurityProtocolType.Tls12;

            var handler = new HttpClientHandler()
            {
                AutomaticDecompression = DecompressionMethods.GZip | DecompressionMethods.Deflate
            };

            return new HttpClient(handler, true)
            {
                Timeout = TimeSpan.FromMinutes(5),
            };
        });
    }
}
