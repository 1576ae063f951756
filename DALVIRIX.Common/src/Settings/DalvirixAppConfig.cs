using System;
using System.Configuration;

namespace DALVIRIX.Common.Settings
{
    /// <summary>
    /// Reads the appSettings of the host program's App.config.
    /// </summary>
    public class DalvirixAppConfig
    {
        private static readonly DalvirixAppConfig _instance = new DalvirixAppConfig();

        private readonly KeyValueConfigurationCollection _settings;

        /// <summary>
        /// Opens the AppDomain's configuration file itself rather than going through
        /// ConfigurationManager.AppSettings: under Mono, once System.Web's HttpUtility has been
        /// used (DalvirixTool.DalvirixUrlEncode), AppSettings no longer sees that file.
        /// </summary>
        private DalvirixAppConfig()
        {
            var fileMap = new ExeConfigurationFileMap { ExeConfigFilename = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile };
            _settings = ConfigurationManager.OpenMappedExeConfiguration(fileMap, ConfigurationUserLevel.None).AppSettings.Settings;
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
            return _settings[key]?.Value;
        }
    }
}
