using System;

namespace DALVIRIX.Common.Model
{
    /// <summary>
    /// A model whose record keeps who created and last changed it, and when.
    /// </summary>
    public class AuditableModel : BaseModel
    {
        public Guid CreatedBy
        {
            get;
            set;
        }

        public DateTime CreatedOn
        {
            get;
            set;
        }

        public Guid? LastModifiedBy
        {
            get;
            set;
        }

        public DateTime? LastModifiedOn
        {
            get;
            set;
        }
    }
}
