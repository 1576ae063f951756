/*
 * Page parameters: a shop name, a cookie value, a search term, optional price adjustments and a
 * flag to skip a default tab.
 */
namespace DALVIRIX.Common.Model
{
    public class BrowserPageParamModel
    {
        public string ShopName
        {
            get;
            set;
        }

        public string CookieValue
        {
            get;
            set;
        }

        /// <summary>
        /// Initialised to empty, so readers get a non-null string unless null is assigned.
        /// </summary>
        public string SearchTerm
        {
            get;
            set;
        } = string.Empty;

        public double? PriceMultiFactor
        {
            get;
            set;
        }

        public double? PriceAdd
        {
            get;
            set;
        }

        public bool SkipDefaultInitialTab
        {
            get;
            set;
        }
    }
}
