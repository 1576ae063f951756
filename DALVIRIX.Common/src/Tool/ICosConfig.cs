/*
 * Read-only credentials, session token, bucket, region and domain for Tencent Cloud object
 * storage.
 */
namespace DALVIRIX.Common.Tool
{
    /// <summary>
    /// 腾讯云对象存储配置接口
    /// </summary>
    public interface ICosConfig
    {
        string SecretId { get; }
        string SecretKey { get; }
        string SessionToken { get; }
        string Bucket { get; }
        string Region { get; }
        string Domain { get; }
    }
}
