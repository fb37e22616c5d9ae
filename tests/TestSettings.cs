using System.Reflection;
using Microsoft.Win32;
using Xunit;

// Windows Forms and the one registry tree are shared by every test, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace mandelbrot.Tests
{
    /// <summary>
    /// The registry tree SettingsRepository writes to. Under a test host Mono has no entry assembly
    /// and names company and product after the calling assembly, which for SettingsRepository is
    /// the program itself. mandelbrot.runsettings gives the tests a HOME, and so a registry, of
    /// their own.
    /// </summary>
    static class TestSettings
    {
        static readonly Assembly Program = typeof(SettingsRepository).Assembly;

        public static string Path =>
            $@"Software\{Program.GetAssemblyAttribute<AssemblyCompanyAttribute>().Company}\{Program.GetAssemblyAttribute<AssemblyProductAttribute>().Product}";

        public static void Clear()
        {
            Registry.CurrentUser.DeleteSubKeyTree(Path, false);
        }
    }
}
