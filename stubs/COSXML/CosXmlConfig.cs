// Stand-in for the Tencent COS SDK (COSXML): the client configuration, built as the SDK's is.
namespace COSXML
{
    /// <summary>
    /// Region and debug-log switch of a COS client.
    /// </summary>
    public class CosXmlConfig
    {
        public string Region { get; private set; }

        public bool IsDebugLog { get; private set; }

        public class Builder
        {
            private readonly CosXmlConfig _config = new CosXmlConfig();

            public Builder SetRegion(string region)
            {
                _config.Region = region;
                return this;
            }

            public Builder SetDebugLog(bool isDebugLog)
            {
                _config.IsDebugLog = isDebugLog;
                return this;
            }

            public CosXmlConfig Build()
            {
                return _config;
            }
        }
    }
}
