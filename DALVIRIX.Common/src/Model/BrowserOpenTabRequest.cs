/*
 * Holds a title, a URL, a tag and a search term as plain strings; nothing here checks the URL
 * format.
 */
namespace DALVIRIX.Common.Model
{
    public class BrowserOpenTabRequest
    {
        public string Title
        {
            get;
            set;
        }

        public string Url
        {
            get;
            set;
        }

        public string Tag
        {
            get;
            set;
        }

        public string SearchTerm
        {
            get;
            set;
        }
    }
}
