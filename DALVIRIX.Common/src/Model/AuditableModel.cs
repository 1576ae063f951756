using System;

namespace DALVIRIX.Common.Model
{
    /// <summary>
    /// A model whose record keeps when it was created.
    /// </summary>
    public class AuditableModel : BaseModel
    {
        public DateTime CreatedOn
        {
            get;
            set;
        }
    }
}
