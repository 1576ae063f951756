/*
 * Holds one link with its integer serial, platform and result codes and a goods id; the integer
 * fields default to zero and nothing here validates them.
 */
namespace DALVIRIX.Common.Model
{
    public class CreateGoodsOnCloudNewDetailModel
    {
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

        public string GoodsId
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
    }
}
