/*
 * Pairs a role id with a permission list that is null until assigned.
 */
using System.Collections.Generic;

namespace DALVIRIX.Common.Identity
{
    public class UpdateRolePermissionsRequest
    {
        public string RoleId
        {
            get;
            set;
        }

        public List<string> Permissions
        {
            get;
            set;
        }
    }
}
