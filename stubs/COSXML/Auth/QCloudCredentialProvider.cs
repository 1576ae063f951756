// Stand-in for the Tencent COS SDK (COSXML): credential providers. The local store checks no
// signature, so they only hold the keys.
namespace COSXML.Auth
{
    public abstract class QCloudCredentialProvider
    {
        protected QCloudCredentialProvider(string secretId, string secretKey, long durationSeconds)
        {
            SecretId = secretId;
            SecretKey = secretKey;
            DurationSeconds = durationSeconds;
        }

        public string SecretId { get; }

        public string SecretKey { get; }

        public long DurationSeconds { get; }
    }

    /// <summary>
    /// Permanent keys.
    /// </summary>
    public class DefaultQCloudCredentialProvider : QCloudCredentialProvider
    {
        public DefaultQCloudCredentialProvider(string secretId, string secretKey, long durationSeconds)
            : base(secretId, secretKey, durationSeconds)
        {
        }
    }

    /// <summary>
    /// Temporary keys with their session token.
    /// </summary>
    public class DefaultSessionQCloudCredentialProvider : QCloudCredentialProvider
    {
        public DefaultSessionQCloudCredentialProvider(string secretId, string secretKey, long durationSeconds, string token)
            : base(secretId, secretKey, durationSeconds)
        {
            Token = token;
        }

        public string Token { get; }
    }
}
