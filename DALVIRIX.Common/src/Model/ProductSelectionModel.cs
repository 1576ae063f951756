/*
 * Product record with a platform code, goods identity, a URL, raw JSON content, an update time and
 * a day count.
 */
using System;

namespace DALVIRIX.Common.Model
{
    public class ProductSelectionModel : BaseModel
    {
        public int Platform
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

        public string GoodsUrl
        {
            get;
            set;
        }

        public string JsonContent
        {
            get;
            set;
        }

        public DateTime UpdatedOn
        {
            get;
            set;
        }

        /// <summary>
        /// Stored apart from UpdatedOn; nothing here recomputes it, so it can drift from the
        /// timestamp unless the setter keeps them in step.
        /// </summary>
        public double DaysSinceUpdate
        {
            get;
            set;
        }
    }
}
