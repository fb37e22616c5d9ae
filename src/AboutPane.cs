using System.Reflection;
using System.Windows.Forms;

namespace mandelbrot
{
    /// <summary>
    /// Shows the program's icon with the title, version and copyright that the build sets on the
    /// assembly.
    /// </summary>
    public partial class AboutPane : UserControl
    {
        #region Initialization
        public AboutPane()
        {
            InitializeComponent();

            // Read at run time from the assembly that holds this pane, so the text follows the
            // build file.
            var assembly = typeof(AboutPane).Assembly;
            showTitle.Text = assembly.GetAssemblyAttribute<AssemblyTitleAttribute>()?.Title;
            showVersion.Text = "Version " + assembly.GetAssemblyAttribute<AssemblyFileVersionAttribute>()?.Version;
            showCopyright.Text = assembly.GetAssemblyAttribute<AssemblyCopyrightAttribute>()?.Copyright;
        }
        #endregion
    }
}
