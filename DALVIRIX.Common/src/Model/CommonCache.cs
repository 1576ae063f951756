/*
 * Wraps a string-to-string dictionary that stays null until assigned.
 */
using System.Collections.Generic;

namespace DALVIRIX.Common.Model
{
    public class CommonCache
    {
        public Dictionary<string, string> CommonDic
        {
            get;
            set;
        }
    }
}
