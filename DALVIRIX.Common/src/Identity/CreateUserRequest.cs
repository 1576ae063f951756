/*
 * Settable fields for creating a user account: names, contact details, a password entered twice
 * and two flags. Nothing here checks that the passwords match or that any value is present.
 */
namespace DALVIRIX.Common.Identity
{
    public class CreateUserRequest
    {
        public string FirstName
        {
            get;
            set;
        }

        public string LastName
        {
            get;
            set;
        }

        public string Email
        {
            get;
            set;
        }

        public string UserName
        {
            get;
            set;
        }

        public string Password
        {
            get;
            set;
        }

        public string ConfirmPassword
        {
            get;
            set;
        }

        public string PhoneNumber
        {
            get;
            set;
        }

        /// <summary>
        /// Both flags default to false when a caller leaves them unset.
        /// </summary>
        public bool IsInternal
        {
            get;
            set;
        }

        public bool IsAdmin
        {
            get;
            set;
        }
    }
}
