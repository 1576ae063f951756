namespace DALVIRIX.Common.Model
{
    /// <summary>
    /// Base of the client models: the id the service gives each record, a GUID string.
    /// </summary>
    public class BaseModel
    {
        public string Id
        {
            get;
            set;
        }
    }
}
