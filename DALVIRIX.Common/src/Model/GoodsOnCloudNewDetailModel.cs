/*
 * Auditable detail record with a BasicId string, a serial number, a link, integer platform, result
 * and status codes, goods identity, a JSON payload kept as a raw string, and an IsLast flag.
 * Nothing here parses JsonContent or keeps the codes in a valid range.
 */
namespace DALVIRIX.Common.Model
{
    public class GoodsOnCloudNewDetailModel : AuditableModel
    {
        public string BasicId
        {
            get;
            set;
        }

        public int SnId
        {
            get;
            set;
        }

        public string Link
        {
            get;
            set;
        }

        public int Platform
        {
            get;
            set;
        }

        public int Result
        {
            get;
            set;
        }

        public string GoodsId
        {
            get;
            set;
        }

        public string GoodsName
        {
            get;
            set;
        }

        public string JsonContent
        {
            get;
            set;
        }

        public bool IsLast
        {
            get;
            set;
        }

        public int Status
        {
            get;
            set;
        }
    }
}
