namespace DALVIRIX.Common.Catalog.PackagePlans
{
    /// <summary>
    /// 分润类型
    /// </summary>
    public enum SplitMode: byte
    {
        /// <summary>
        /// 延期
        /// </summary>
        Delay = 0,
        /// <summary>
        /// 实时
        /// </summary>
        Realtime = 1
    }
}
