/*
 * Message envelope with an id, sender and recipient client ids and user names, a topic, a title
 * and a text body, all strings. Nothing here checks that the sender or recipient fields are set.
 */
namespace DALVIRIX.Common.Mqtt
{
    public class MqttMessage
    {
        public string Id
        {
            get;
            set;
        }

        public string FromClientId
        {
            get;
            set;
        }

        public string FromUserName
        {
            get;
            set;
        }

        public string Topic
        {
            get;
            set;
        }

        public string Title
        {
            get;
            set;
        }

        public string Msg
        {
            get;
            set;
        }

        public string ToClientId
        {
            get;
            set;
        }

        public string ToUserName
        {
            get;
            set;
        }
    }
}
