/*
 * Carries an id, a name and a description for a role as settable strings, with no logic of its
 * own.
 */
namespace DALVIRIX.Common.Identity
{
    public class CreateOrUpdateRoleRequest
    {
        public string Id
        {
            get;
            set;
        }

        public string Name
        {
            get;
            set;
        }

        public string Description
        {
            get;
            set;
        }
    }
}
