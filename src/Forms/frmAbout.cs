using System.Reflection;
using System.Windows.Forms;
using Selreren.Alredor.Resx;

namespace Selreren.Alredor.Forms
{
    /// <summary>
    /// Shows the application name and version.
    /// </summary>
    public partial class frmAbout : Form
    {
        public frmAbout()
        {
            InitializeComponent();
            Text = AppResources.App_Name;
            labelAppName.Text = AppResources.App_Name;
            labelVersion.Text = Assembly.GetExecutingAssembly().GetName().Version.ToString();
        }
    }
}
