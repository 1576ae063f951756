/*
 * Sender details for one shop as four strings, filled by a four-argument constructor, with public
 * setters and JSON keys fixed to the property names.
 */
using Newtonsoft.Json;

namespace DALVIRIX.Common.Model
{
    public class ShopExpressInfo
    {
        [JsonProperty("ShopId")]
        public string ShopId
        {
            get;
            set;
        }

        [JsonProperty("SenderAddress")]
        public string SenderAddress
        {
            get;
            set;
        }

        [JsonProperty("Sender")]
        public string Sender
        {
            get;
            set;
        }

        [JsonProperty("SenderPhone")]
        public string SenderPhone
        {
            get;
            set;
        }

        /// <summary>
        /// There is no parameterless constructor, so Newtonsoft maps the JSON keys to these
        /// parameters by name.
        /// </summary>
        public ShopExpressInfo(string shopId, string senderAddress, string sender, string senderPhone)
        {
            ShopId = shopId;
            SenderAddress = senderAddress;
            Sender = sender;
            SenderPhone = senderPhone;
        }
    }
}
