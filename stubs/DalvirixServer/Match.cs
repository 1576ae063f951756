// Stand-in for the DALVIRIX service: the filter and paging rules of the search routes.
using DALVIRIX.Common.Catalog.SensitiveWord;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DalvirixServer
{
    /// <summary>
    /// A filter field that is not set matches every row.
    /// </summary>
    public static class Match
    {
        public static bool Like(string value, string part) => string.IsNullOrEmpty(part) || (value?.Contains(part) ?? false);

        public static bool Is(string value, string wanted) => string.IsNullOrEmpty(wanted) || value == wanted;

        public static bool Is<T>(T value, T? wanted) where T : struct => !wanted.HasValue || value.Equals(wanted.Value);

        public static bool Within(DateTime value, DateTime? from, DateTime? to) => (!from.HasValue || value >= from) && (!to.HasValue || value <= to);

        /// <summary>
        /// One page of the rows; page numbers start at 1, and a page size below 1 takes 10.
        /// </summary>
        public static PageResponse<T> Page<T>(IEnumerable<T> rows, int pageNumber, int pageSize)
        {
            pageNumber = Math.Max(pageNumber, 1);
            pageSize = pageSize < 1 ? 10 : pageSize;
            var all = rows.ToList();
            return new PageResponse<T>
            {
                Items = all.Skip((pageNumber - 1) * pageSize).Take(pageSize).ToList(),
                TotalCount = all.Count,
                PageNumber = pageNumber,
                PageSize = pageSize,
            };
        }
    }
}
