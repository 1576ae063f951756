/*
 * Per-page display settings: a name, a count and an image flag, serialized with Newtonsoft under
 * keys fixed to the property names.
 */
using Newtonsoft.Json;

namespace DALVIRIX.Common.Model
{
    public class PageConfigInfo
    {
        [JsonProperty("PageName")]
        public string PageName
        {
            get;
            set;
        }

        [JsonProperty("TakeCount")]
        public int TakeCount
        {
            get;
            set;
        }

        [JsonProperty("ShowImage")]
        public bool ShowImage
        {
            get;
            set;
        }

        /// <summary>
        /// This is the only constructor, so Newtonsoft fills it by matching parameter names to the
        /// JSON keys.
        /// </summary>
        public PageConfigInfo(string pageName, int takeCount, bool showImage)
        {
            PageName = pageName;
            TakeCount = takeCount;
            ShowImage = showImage;
        }
    }
}
