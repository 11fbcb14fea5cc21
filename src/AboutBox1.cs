using System.Reflection;
using System.Windows.Forms;

namespace CameraQRcodeMonitor
{
    partial class AboutBox1 : Form
    {
        public AboutBox1()
        {
            InitializeComponent();
            // GetCustomAttribute returns null when an attribute is absent, so the assembly has to
            // carry all five attributes read here.
            Assembly assembly = Assembly.GetExecutingAssembly();
            this.Text = "About " + assembly.GetCustomAttribute<AssemblyProductAttribute>().Product;
            this.labelProductName.Text = assembly.GetCustomAttribute<AssemblyProductAttribute>().Product;
            this.labelVersion.Text = "Version " + assembly.GetName().Version.ToString();
            this.labelCopyright.Text = assembly.GetCustomAttribute<AssemblyCopyrightAttribute>().Copyright;
            this.labelCompanyName.Text = assembly.GetCustomAttribute<AssemblyCompanyAttribute>().Company;
            this.textBoxDescription.Text = assembly.GetCustomAttribute<AssemblyDescriptionAttribute>().Description;
        }
    }
}
