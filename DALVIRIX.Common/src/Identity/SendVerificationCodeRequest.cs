/*
 * Holds a single phone number string with no validation.
 */
namespace DALVIRIX.Common.Identity
{
    public class SendVerificationCodeRequest
    {
        public string PhoneNumber
        {
            get;
            set;
        }
    }
}
