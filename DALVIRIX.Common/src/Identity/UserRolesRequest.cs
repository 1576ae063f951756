/*
 * Wraps a list of role entries; the list is null until set.
 */
using System.Collections.Generic;

namespace DALVIRIX.Common.Identity
{
    public class UserRolesRequest
    {
        public List<UserRoleDto> UserRoles
        {
            get;
            set;
        }
    }
}
