/*
 * Holds three strings, Linke, Status and SN, with no logic.
 */
namespace DALVIRIX.Common.Model
{
    public class Link
    {
        public string Linke
        {
            get;
            set;
        }

        public string Status
        {
            get;
            set;
        }

        public string SN
        {
            get;
            set;
        }
    }
}
