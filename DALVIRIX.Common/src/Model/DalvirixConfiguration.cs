namespace DALVIRIX.Common.Model
{
    /// <summary>
    /// One configuration entry kept in the service's database, looked up by Key.
    /// </summary>
    public class DalvirixConfiguration : BaseModel
    {
        public string Key
        {
            get;
            set;
        }

        public string Value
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
