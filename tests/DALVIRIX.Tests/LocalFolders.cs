using System;
using System.IO;

namespace DALVIRIX.Tests
{
    /// <summary>
    /// Points the per-user folders at a temporary place, as a Windows host's LOCALAPPDATA and
    /// USERPROFILE would (Mono reads LocalApplicationData from XDG_DATA_HOME).
    /// </summary>
    public static class LocalFolders
    {
        public static readonly string Root = Path.Combine(Path.GetTempPath(), "dalvirix-tests-" + Guid.NewGuid().ToString("N"));

        static LocalFolders()
        {
            Directory.CreateDirectory(Path.Combine(Root, "profile", "Downloads"));
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", Path.Combine(Root, "local"));
            Environment.SetEnvironmentVariable("USERPROFILE", Path.Combine(Root, "profile"));
        }

        public static string Local => Path.Combine(Root, "local");
    }
}
