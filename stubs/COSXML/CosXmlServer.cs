// Stand-in for the Tencent COS SDK (COSXML): the client. Objects are written to and deleted
// from a local folder, one subfolder per bucket, instead of the cloud.
using COSXML.Auth;
using COSXML.Model.Object;
using System;
using System.IO;

namespace COSXML
{
    /// <summary>
    /// Stores objects under LocalRoot/bucket/key.
    /// </summary>
    public class CosXmlServer
    {
        private const int ChunkSize = 64 * 1024;

        private readonly CosXmlConfig _config;
        private readonly QCloudCredentialProvider _credentialProvider;

        public CosXmlServer(CosXmlConfig config, QCloudCredentialProvider credentialProvider)
        {
            _config = config;
            _credentialProvider = credentialProvider;
        }

        /// <summary>
        /// The folder that holds the buckets: the COSXML_LOCAL_ROOT environment variable, else
        /// cos-stub in the temp folder.
        /// </summary>
        public static string LocalRoot =>
            Environment.GetEnvironmentVariable("COSXML_LOCAL_ROOT") ?? Path.Combine(Path.GetTempPath(), "cos-stub");

        /// <summary>
        /// The local file of an object; null when the key leaves the bucket's folder.
        /// </summary>
        public static string GetObjectPath(string bucket, string key)
        {
            var bucketFolder = Path.GetFullPath(Path.Combine(LocalRoot, bucket));
            var path = Path.GetFullPath(Path.Combine(bucketFolder, key.Replace('\\', '/').TrimStart('/')));
            return path.StartsWith(bucketFolder + Path.DirectorySeparatorChar) ? path : null;
        }

        public PutObjectResult PutObject(PutObjectRequest request)
        {
            var path = GetObjectPath(request.Bucket, request.Key);
            if (path == null)
            {
                return new PutObjectResult(false, $"InvalidKey: {request.Key}");
            }

            Directory.CreateDirectory(Path.GetDirectoryName(path));
            using (var source = request.LocalFilePath != null
                ? (Stream)File.OpenRead(request.LocalFilePath)
                : new MemoryStream(request.Data))
            using (var target = File.Create(path))
            {
                var buffer = new byte[ChunkSize];
                long total = source.Length;
                long completed = 0;
                int read;
                while ((read = source.Read(buffer, 0, buffer.Length)) > 0)
                {
                    target.Write(buffer, 0, read);
                    completed += read;
                    request.ProgressCallback?.Invoke(completed, total);
                }
            }

            return new PutObjectResult(true, $"PUT {request.Bucket}/{request.Key} ({_config.Region})");
        }

        /// <summary>
        /// Succeeds whether or not the object was there, as deleting is idempotent.
        /// </summary>
        public DeleteObjectResult DeleteObject(DeleteObjectRequest request)
        {
            var path = GetObjectPath(request.Bucket, request.Key);
            if (path == null)
            {
                return new DeleteObjectResult(false, $"InvalidKey: {request.Key}");
            }

            File.Delete(path);
            return new DeleteObjectResult(true, $"DELETE {request.Bucket}/{request.Key}");
        }
    }
}
