/*
 * Holds three password strings with public getters and setters; it neither validates nor compares
 * them.
 */
namespace DALVIRIX.Common.Identity
{
    public class ChangePasswordRequest
    {
        public string Password
        {
            get;
            set;
        }

        public string NewPassword
        {
            get;
            set;
        }

        public string ConfirmNewPassword
        {
            get;
            set;
        }
    }
}
