/*
 * Bank details for one user as four strings, filled by a four-argument constructor, with public
 * setters and JSON keys fixed to the property names.
 */
using Newtonsoft.Json;

namespace DALVIRIX.Common.Model
{
    public class UserBankInfo
    {
        [JsonProperty("UserId")]
        public string UserId
        {
            get;
            set;
        }

        [JsonProperty("BankCardNo")]
        public string BankCardNo
        {
            get;
            set;
        }

        [JsonProperty("AccountName")]
        public string AccountName
        {
            get;
            set;
        }

        [JsonProperty("OpeningBank")]
        public string OpeningBank
        {
            get;
            set;
        }

        /// <summary>
        /// There is no parameterless constructor, so Newtonsoft maps the JSON keys to these
        /// parameters by name.
        /// </summary>
        public UserBankInfo(string userId, string bankCardNo, string accountName, string openingBank)
        {
            UserId = userId;
            BankCardNo = bankCardNo;
            AccountName = accountName;
            OpeningBank = openingBank;
        }
    }
}
