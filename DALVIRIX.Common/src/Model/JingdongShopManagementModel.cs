/*
 * Auditable record for a shop login with a stored expiry flag, an active flag and a display label
 * derived from the expiry flag.
 */
namespace DALVIRIX.Common.Model
{
    public class JingdongShopManagementModel : AuditableModel
    {
        public string ShopId
        {
            get;
            set;
        }

        public string ShopName
        {
            get;
            set;
        }

        public string LoginedAccount
        {
            get;
            set;
        }

        public string MiaoshouCookieValue
        {
            get;
            set;
        }

        /// <summary>
        /// Stored, not computed; the label reads it afresh on every access, so changing it changes
        /// the label at once.
        /// </summary>
        public bool IsExpired
        {
            get;
            set;
        }

        /// <summary>
        /// Derived from IsExpired only: false gives the valid label, true the expired label, both
        /// from DalvirixConstant.
        /// </summary>
        public string IsExpiredLabel
        {
            get
            {
                if (!IsExpired)
                {
                    return DalvirixConstant.JingdongShopValid;
                }
                return DalvirixConstant.JingdongShopExpired;
            }
        }

        /// <summary>
        /// Independent of IsExpired; nothing here ties the two flags together.
        /// </summary>
        public bool IsActive
        {
            get;
            set;
        }
    }
}
