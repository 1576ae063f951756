/*
 * Flattened auditable view that combines the basic and detail goods fields in one object. It adds
 * a text label beside each integer code, plus optional price adjustments.
 */
namespace DALVIRIX.Common.Model
{
    public class GoodsOnCloudNewModel : AuditableModel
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

        /// <summary>
        /// Labels are independent settable strings, not derived from the codes, so whoever fills
        /// the object must set each code and its label together.
        /// </summary>
        public string StatusLabel
        {
            get;
            set;
        }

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

        public string PlatformLabel
        {
            get;
            set;
        }

        public int Result
        {
            get;
            set;
        }

        public string ResultLabel
        {
            get;
            set;
        }

        /// <summary>
        /// Free text kept beside the Result code and ResultLabel; it may be null.
        /// </summary>
        public string ResultMessage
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

        public bool IsLast
        {
            get;
            set;
        }

        /// <summary>
        /// A second status code, separate from Status, with its own label in ChildStatusLabel.
        /// </summary>
        public int ChildStatus
        {
            get;
            set;
        }

        public string ChildStatusLabel
        {
            get;
            set;
        }

        public string CreatedUser
        {
            get;
            set;
        }

        /// <summary>
        /// Both price fields are nullable, so null can be told apart from an explicit zero.
        /// </summary>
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
    }
}
