/*
 * Holds a phone number, a verification code, a password with its confirmation and an invitation
 * code, all as plain strings without validation.
 */
namespace DALVIRIX.Common.Identity
{
    public class RegisterUserRequest
    {
        public string PhoneNumber
        {
            get;
            set;
        }

        public string VerificationCode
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

        public string InvitationCode
        {
            get;
            set;
        }
    }
}
