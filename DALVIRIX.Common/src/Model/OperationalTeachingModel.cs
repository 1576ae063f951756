/*
 * Auditable record describing a stored file: id, name, size kept as text, description, type and
 * creator. Because FileSize is a string, any format or unit is chosen by whoever sets it.
 */
namespace DALVIRIX.Common.Model
{
    public class OperationalTeachingModel : AuditableModel
    {
        public string FileId
        {
            get;
            set;
        }

        public string FileName
        {
            get;
            set;
        }

        public string FileSize
        {
            get;
            set;
        }

        public string Description
        {
            get;
            set;
        }

        public string TeachingType
        {
            get;
            set;
        }

        public string CreatedUser
        {
            get;
            set;
        }
    }
}
