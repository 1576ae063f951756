/*
 * Settable COS settings and credentials with a fetch timestamp, plus an expiry check that treats
 * them as stale 30 seconds before their lifetime ends.
 */
using DALVIRIX.Common.Tool;
using System;

namespace DALVIRIX.Common.Model
{
    public class CosConfigModel : ICosConfig
    {
        public string SecretId
        {
            get;
            set;
        }

        public string SecretKey
        {
            get;
            set;
        }

        public string SessionToken
        {
            get;
            set;
        }

        public string Bucket
        {
            get;
            set;
        }

        public string Region
        {
            get;
            set;
        }

        public string Domain
        {
            get;
            set;
        }

        public int ExpiresInSeconds
        {
            get;
            set;
        }

        public DateTime FetchedAtUtc
        {
            get;
            set;
        }

        public bool IsExpired()
        {
            // A lifetime of zero or less means the settings never expire.
            if (ExpiresInSeconds <= 0)
            {
                return false;
            }
            // FetchedAtUtc must be in UTC; with a lifetime of 600 seconds, values fetched at
            // 10:00:00 count as expired from 10:09:30.
            return DateTime.UtcNow >= FetchedAtUtc.AddSeconds(ExpiresInSeconds - 30);
        }
    }
}
