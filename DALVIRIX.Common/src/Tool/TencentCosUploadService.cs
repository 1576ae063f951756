/*
 * Uploads files or byte arrays to a Tencent Cloud COS bucket and deletes objects, all through one
 * shared instance. Initialize must run first: it builds the COS client from an ICosConfig and
 * keeps that config. Every upload and delete checks this through EnsureInitialized before it uses
 * the client. Uploads build an object key from an optional subfolder, a local-date folder and the
 * file name, run the synchronous SDK call on a pool thread, and return the config's Domain joined
 * with the key. Calling Initialize again replaces the client and config for later calls.
 */
using COSXML;
using COSXML.Auth;
using COSXML.Model.Object;
using System;
using System.IO;
using System.Threading;
using System.Threading.Tasks;

namespace DALVIRIX.Common.Tool
{
    /// <summary>
    /// 腾讯云 COS 对象存储上传服务（单例模式）
    /// </summary>
    public class TencentCosUploadService
    {
        #region 单例实现（双重检查锁定）

        private static TencentCosUploadService _instance;
        private static readonly object _lock = new object();

        private TencentCosUploadService() { }

        public static TencentCosUploadService Instance
        {
            get
            {
                // The unlocked check skips the lock once the instance exists; the second check
                // inside the lock stops two threads that both saw null from creating two
                // instances.
                if (_instance == null)
                {
                    lock (_lock)
                    {
                        if (_instance == null)
                        {
                            _instance = new TencentCosUploadService();
                        }
                    }
                }
                return _instance;
            }
        }

        #endregion

        #region 私有字段与属性

        private CosXmlServer _cosClient;
        private ICosConfig _currentConfig;
        private bool _isInitialized;

        #endregion

        /// <summary>
        /// 初始化 COS 客户端（根据当前配置）
        /// </summary>
        public void Initialize(ICosConfig config)
        {
            if (config == null)
                throw new ArgumentNullException(nameof(config));
            _currentConfig = config;

            var cosConfig = new CosXmlConfig.Builder()
                .SetRegion(_currentConfig.Region)
                .SetDebugLog(false)
                .Build();

            // 选择凭证提供者
            QCloudCredentialProvider credential;
            // A non-empty SessionToken selects temporary session credentials; a null or empty one
            // selects the permanent SecretId and SecretKey pair.
            if (!string.IsNullOrEmpty(_currentConfig.SessionToken))
            {
                LogTool.Debug("使用 STS 临时密钥初始化 COS 客户端");
                credential = new DefaultSessionQCloudCredentialProvider(
                    _currentConfig.SecretId,
                    _currentConfig.SecretKey,
                    600, // 有效期 10 分钟
                    _currentConfig.SessionToken);
            }
            else
            {
                LogTool.Debug("使用永久密钥初始化 COS 客户端");
                credential = new DefaultQCloudCredentialProvider(
                    _currentConfig.SecretId,
                    _currentConfig.SecretKey,
                    600); // 密钥有效期10分钟
            }

            _cosClient = new CosXmlServer(cosConfig, credential);
            // Set only after the client is built, so if construction throws on a first call,
            // EnsureInitialized keeps rejecting uploads.
            _isInitialized = true;
            LogTool.Debug($"COS 客户端初始化成功 (Bucket: {_currentConfig.Bucket}, Region: {_currentConfig.Region})");
        }

        /// <summary>
        /// 确保已初始化
        /// </summary>
        private void EnsureInitialized()
        {
            if (!_isInitialized || _cosClient == null || _currentConfig == null)
            {
                throw new InvalidOperationException("COS 上传服务未初始化，请先调用 Initialize(ICosConfig)");
            }
        }

        /// <summary>
        /// 异步上传文件（返回对象 URL）
        /// </summary>
        public async Task<string> UploadFileAsync(
            string localFilePath,
            string fileName,
            string subFolder = null,
            IProgress<int> progress = null,
            CancellationToken ct = default)
        {
            // Checked before initialization, so a missing file is reported even when the service
            // is not initialized.
            if (!File.Exists(localFilePath))
                throw new FileNotFoundException("文件不存在", localFilePath);

            EnsureInitialized();

            string objectKey = GenerateObjectKey(fileName, subFolder);
            var request = new PutObjectRequest(_currentConfig.Bucket, objectKey, localFilePath);

            if (progress != null)
            {
                request.SetCosProgressCallback((completed, total) =>
                {
                    // Reports are skipped while the total is unknown or zero; 512 of 2048 bytes
                    // gives 25, and the cast truncates rather than rounds.
                    if (total > 0)
                    {
                        int percent = (int)(completed * 100.0 / total);
                        progress.Report(percent);
                    }
                });
            }

            // Task.Run checks the token only before the work starts; once PutObject is running,
            // cancelling does not stop the upload.
            var result = await Task.Run(() => _cosClient.PutObject(request), ct).ConfigureAwait(false);

            // A failed result becomes an exception carrying the SDK's result info, so callers
            // never get a URL for a failed upload.
            if (!result.IsSuccessful())
                throw new Exception($"COS 上传失败: {result.GetResultInfo()}");

            // Trimming trailing slashes avoids a double slash: a Domain ending in / and the key
            // reports/yyyyMMdd/a.png give the Domain, one slash, then the key.
            string url = $"{_currentConfig.Domain.TrimEnd('/')}/{objectKey}";
            LogTool.Debug($"文件上传成功: {url}");
            return url;
        }

        /// <summary>
        /// 异步上传字节数组
        /// </summary>
        public async Task<string> UploadBytesAsync(
            byte[] bytes,
            string fileName,
            string subFolder = null,
            IProgress<int> progress = null,
            CancellationToken ct = default)
        {
            // A null or empty array is rejected before the initialization check.
            if (bytes == null || bytes.Length == 0)
                throw new ArgumentException("字节数组为空", nameof(bytes));

            EnsureInitialized();

            string objectKey = GenerateObjectKey(fileName, subFolder);
            var request = new PutObjectRequest(_currentConfig.Bucket, objectKey, bytes);

            if (progress != null)
            {
                request.SetCosProgressCallback((completed, total) =>
                {
                    if (total > 0)
                    {
                        int percent = (int)(completed * 100.0 / total);
                        progress.Report(percent);
                    }
                });
            }

            var result = await Task.Run(() => _cosClient.PutObject(request), ct).ConfigureAwait(false);

            if (!result.IsSuccessful())
                throw new Exception($"COS 上传失败: {result.GetResultInfo()}");

            string url = $"{_currentConfig.Domain.TrimEnd('/')}/{objectKey}";
            LogTool.Debug($"字节流上传成功: {url}");
            return url;
        }

        /// <summary>
        /// 异步删除文件
        /// </summary>
        public async Task<bool> DeleteAsync(string objectKey, CancellationToken ct = default)
        {
            try
            {
                // This sits inside the try, so an uninitialized service, a cancelled token or an
                // SDK error all log and return false instead of throwing.
                EnsureInitialized();
                var request = new DeleteObjectRequest(_currentConfig.Bucket, objectKey);
                var result = await Task.Run(() => _cosClient.DeleteObject(request), ct).ConfigureAwait(false);
                return result.IsSuccessful();
            }
            catch (Exception ex)
            {
                LogTool.Error($"删除文件失败: {ex.Message}");
                return false;
            }
        }

        /// <summary>
        /// 生成对象键（日期分层 + 子文件夹）
        /// </summary>
        /// <param name="fileName">文件名（建议包含扩展名）</param>
        /// <param name="subFolder">可选子文件夹，如 "Orders/123456"</param>
        private string GenerateObjectKey(string fileName, string subFolder = null)
        {
            // Uses local machine time, not UTC, so the date folder follows the host's calendar
            // day.
            var now = DateTime.Now;
            string datePath = now.ToString("yyyyMMdd");
            // Leading slashes are dropped so the key has no empty segment; a null name stays null
            // and leaves the key ending in a slash.
            string cleanFileName = fileName?.TrimStart('/') ?? fileName;

            if (string.IsNullOrWhiteSpace(subFolder))
            {
                return $"{datePath}/{cleanFileName}";
            }
            else
            {
                // Whitespace is trimmed first, then slashes: subFolder ' /reports/ ' with fileName
                // a.png gives reports/yyyyMMdd/a.png.
                var cleanSub = subFolder.Trim().Trim('/');
                return $"{cleanSub}/{datePath}/{cleanFileName}";
            }
        }
    }
}
