/*
 * Auditable record holding a serial string, a shop name, a cookie value and an integer status code
 * that defaults to zero.
 */
namespace DALVIRIX.Common.Model
{
    public class GoodsOnCloudNewBasicModel : AuditableModel
    {
        public string Sn
        {
            get;
            set;
        }

        public string ShopName
        {
            get;
            set;
        }

        public string MiaoshouCookieValue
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
