/*
 * Flat view of a user with identity, contact details, flags, a single roles string and discount
 * settings; it holds no logic.
 */
namespace DALVIRIX.Common.Identity
{
    public class UserDetailsDto
    {
        public string Id
        {
            get;
            set;
        }

        public string UserName
        {
            get;
            set;
        }

        public string Email
        {
            get;
            set;
        }

        public bool IsInternal
        {
            get;
            set;
        }

        /// <summary>
        /// Starts as true, unlike the other flags, so a new instance reads as active until it is
        /// set to false.
        /// </summary>
        public bool IsActive
        {
            get;
            set;
        } = true;

        public bool IsAdmin
        {
            get;
            set;
        }

        public string PhoneNumber
        {
            get;
            set;
        }

        public string UserRoles
        {
            get;
            set;
        }

        public bool IsDiscountUser
        {
            get;
            set;
        }

        public decimal DiscountRate
        {
            get;
            set;
        }
    }
}
