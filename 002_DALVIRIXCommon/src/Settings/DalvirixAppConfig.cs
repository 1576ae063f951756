using System.Configuration;

namespace DALVIRIX.Common.Settings
{
    /// <summary>
    /// Reads the appSettings of the host program's App.config.
    /// </summary>
    public class DalvirixAppConfig
    {
        private static readonly DalvirixAppConfig _instance = new DalvirixAppConfig();

        private DalvirixAppConfig()
        {
        }

        public static DalvirixAppConfig GetInstance()
        {
            return _instance;
        }

        /// <summary>
        /// Null when the key is absent.
        /// </summary>
        public string Value(string key)
        {
            return ConfigurationManager.AppSettings[key];
        }
    }
}
