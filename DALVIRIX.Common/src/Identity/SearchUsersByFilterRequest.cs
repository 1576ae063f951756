/*
 * Filter criteria for users: three strings plus three nullable flags, where null leaves a flag
 * unset, which is distinct from false.
 */
namespace DALVIRIX.Common.Identity
{
    public class SearchUsersByFilterRequest
    {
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

        public string Phone
        {
            get;
            set;
        }

        public bool? IsInternal
        {
            get;
            set;
        }

        public bool? IsActive
        {
            get;
            set;
        }

        public bool? IsAdmin
        {
            get;
            set;
        }
    }
}
