/*
 * Wraps a string-to-string dictionary that is null until assigned.
 */
using System.Collections.Generic;

namespace DALVIRIX.Common.Model
{
    public class LinkCache
    {
        public Dictionary<string, string> CacheLink
        {
            get;
            set;
        }
    }
}
