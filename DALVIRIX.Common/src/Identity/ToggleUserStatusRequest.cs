/*
 * Carries a user id and three boolean flags; each flag is a plain bool, so an unset flag reads as
 * false.
 */
namespace DALVIRIX.Common.Identity
{
    public class ToggleUserStatusRequest
    {
        public bool ActivateUser
        {
            get;
            set;
        }

        public bool SetInternal
        {
            get;
            set;
        }

        public bool SetAdmin
        {
            get;
            set;
        }

        public string UserId
        {
            get;
            set;
        }
    }
}
