/*
 * One role entry with its id, name, description and an Enabled flag that defaults to false.
 */
namespace DALVIRIX.Common.Identity
{
    public class UserRoleDto
    {
        public string RoleId
        {
            get;
            set;
        }

        public string RoleName
        {
            get;
            set;
        }

        public string Description
        {
            get;
            set;
        }

        public bool Enabled
        {
            get;
            set;
        }
    }
}
