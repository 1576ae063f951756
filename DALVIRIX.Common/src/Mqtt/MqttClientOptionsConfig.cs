/*
 * Connection settings as plain settable values: an API URL, a server host, a port and credentials,
 * with Port at 0 until assigned.
 */
namespace DALVIRIX.Common.Mqtt
{
    public class MqttClientOptionsConfig
    {
        public string ApiUrl
        {
            get;
            set;
        }

        public string Server
        {
            get;
            set;
        }

        public int Port
        {
            get;
            set;
        }

        public string UserName
        {
            get;
            set;
        }

        public string Password
        {
            get;
            set;
        }
    }
}
