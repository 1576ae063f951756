/*
 * Exercises TencentCosUploadService against CosXmlServer. The initialized singleton uploads a file
 * or bytes, and the returned URL is turned back into an object key by stripping Config.Domain.
 * CosXmlServer.GetObjectPath then maps that key to the stored file, so size, contents and deletion
 * can be checked. A separately built, never-initialized instance shows the refusals.
 */
using COSXML;
using DALVIRIX.Common.Model;
using DALVIRIX.Common.Tool;
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using Xunit;

namespace DALVIRIX.Tests
{
    /// <summary>
    /// In the server collection, as a test there initializes the same singleton service.
    /// </summary>
    [Collection("Server")]
    public class CosUploadTests
    {
        private static readonly CosConfigModel Config = new CosConfigModel
        {
            SecretId = "id", SecretKey = "key", Bucket = "tests-bucket", Region = "ap-guangzhou", Domain = "http://cdn.example/",
        };

        /// <summary>
        /// Works only for URLs that begin with Config.Domain, trailing slash included.
        /// </summary>
        private static string Key(string url) => url.Substring(Config.Domain.Length);

        [Fact]
        public async Task UploadFileLandsInTheBucketAndDeleteRemovesIt()
        {
            TencentCosUploadService.Instance.Initialize(Config);
            var file = Path.GetTempFileName();
            File.WriteAllBytes(file, new byte[200 * 1024]);
            var reports = new List<int>();

            var url = await TencentCosUploadService.Instance.UploadFileAsync(file, "/a.png", " /Orders/7/ ", new SyncProgress(reports));

            // The folder loses its spaces and slashes, the name its leading slash, and today's
            // yyyyMMdd folder goes between them, so " /Orders/7/ " and "/a.png" become
            // Orders/7/<date>/a.png.
            Assert.Equal($"http://cdn.example/Orders/7/{DateTime.Now:yyyyMMdd}/a.png", url);
            var stored = CosXmlServer.GetObjectPath(Config.Bucket, Key(url));
            Assert.Equal(200 * 1024, new FileInfo(stored).Length);
            // The expected reports fit 64 KiB steps over 204800 bytes: 65536 is 32%, 131072 is
            // 64%, 196608 is 96%, then 100.
            Assert.Equal(new[] { 32, 64, 96, 100 }, reports);

            Assert.True(await TencentCosUploadService.Instance.DeleteAsync(Key(url)));
            Assert.False(File.Exists(stored));
        }

        [Fact]
        public async Task UploadBytesUsesTheDateKeyAndRefusesEmptyBytes()
        {
            TencentCosUploadService.Instance.Initialize(Config);
            var url = await TencentCosUploadService.Instance.UploadBytesAsync(new byte[] { 1, 2, 3 }, "b.bin");

            Assert.Equal($"http://cdn.example/{DateTime.Now:yyyyMMdd}/b.bin", url);
            Assert.Equal(new byte[] { 1, 2, 3 }, File.ReadAllBytes(CosXmlServer.GetObjectPath(Config.Bucket, Key(url))));
            await Assert.ThrowsAsync<ArgumentException>(() => TencentCosUploadService.Instance.UploadBytesAsync(new byte[0], "c.bin"));
            await Assert.ThrowsAsync<FileNotFoundException>(() => TencentCosUploadService.Instance.UploadFileAsync("/no/such/file", "d.bin"));
        }

        [Fact]
        public async Task UninitializedServiceRefusesUploadsAndDeletes()
        {
            // The non-public constructor gives an instance apart from Instance, so the other
            // tests' Initialize calls cannot reach it.
            var service = (TencentCosUploadService)Activator.CreateInstance(typeof(TencentCosUploadService), true);

            await Assert.ThrowsAsync<InvalidOperationException>(() => service.UploadBytesAsync(new byte[] { 1 }, "e.bin"));
            // Delete answers false instead of throwing.
            Assert.False(await service.DeleteAsync("e.bin"));
        }

        /// <summary>
        /// Reports on the calling thread, so the list is complete when the upload returns.
        /// </summary>
        private class SyncProgress : IProgress<int>
        {
            private readonly List<int> _reports;

            public SyncProgress(List<int> reports)
            {
                _reports = reports;
            }

            public void Report(int value) => _reports.Add(value);
        }
    }
}
