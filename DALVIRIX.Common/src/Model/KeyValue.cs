namespace DALVIRIX.Common.Model
{
    /// <summary>
    /// One entry of a selector: Key is the stored value, Value the text shown. A (null, null)
    /// entry stands for "nothing chosen".
    /// </summary>
    public class KeyValue
    {
        public KeyValue(string key, string value)
        {
            Key = key;
            Value = value;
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
