// Stand-in for the DALVIRIX service: the filter rules of the search routes.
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
    }
}
