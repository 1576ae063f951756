namespace DALVIRIX.Common.Model
{
    /// <summary>
    /// One entry of a named reference list, such as the choices of a selector.
    /// </summary>
    public class DalvirixReferenceData : BaseModel
    {
        public string Name
        {
            get;
            set;
        }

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
    }
}
