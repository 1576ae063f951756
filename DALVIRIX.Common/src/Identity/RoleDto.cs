using System.Collections.Generic;

namespace DALVIRIX.Common.Identity
{
    /// <summary>
    /// Role data with a list of permission strings; the list starts as null, so readers must handle
    /// a missing list.
    /// </summary>
    public class RoleDto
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

        public List<string> Permissions
        {
            get;
            set;
        }
    }
}
