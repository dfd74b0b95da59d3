/*
 * Gives the form one static NLog logger, named after its class and shared by every instance.
 */
using NLog;
using System.IO.Ports;
using System.Windows.Forms;
using Selreren.Alredor.Core;
using Selreren.Alredor.Models;

namespace Selreren.Alredor.Forms
{
    public partial class frmMain : Form
    {
        private static Logger log = LogManager.GetCurrentClassLogger();
    }
}
