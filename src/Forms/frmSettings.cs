/*
 * Fills the dialog from Global.ConnectionSettings when it is constructed. On OK it builds a fresh
 * ConnectionSettings from the controls and serializes it with Newtonsoft.Json. The global object
 * is read here but never assigned, so an edit changes only the file.
 */
using System;
using System.IO;
using System.IO.Ports;
using System.Windows.Forms;
using Newtonsoft.Json;
using Selreren.Alredor.Core;
using Selreren.Alredor.Enums;
using Selreren.Alredor.Functions;
using Selreren.Alredor.Models;

namespace Selreren.Alredor.Forms
{
    /// <summary>
    /// Edits the connection settings. OK writes them to ConnectionSettings.json beside the
    /// executable, which the main form reads back into Global.ConnectionSettings; Cancel writes nothing.
    /// </summary>
    public partial class frmSettings : Form
    {
        public frmSettings()
        {
            InitializeComponent();

            // DisplayMember and ValueMember are set before DataSource, so that from the first
            // binding SelectedValue reads each item's Value property. Both the loading below and
            // BtnOK_Click use SelectedValue.
            comboConnectionType.DisplayMember = "Description";
            comboConnectionType.ValueMember = "Value";
            comboConnectionType.DataSource = EnumFunctions.GetEnumWithDescriptions<ConnectionTypes>();
            comboParity.DisplayMember = "Description";
            comboParity.ValueMember = "Value";
            comboParity.DataSource = EnumFunctions.GetEnumWithDescriptions<Parity>();
            comboComPort.Items.AddRange(SerialPort.GetPortNames());

            var settings = Global.ConnectionSettings;
            comboConnectionType.SelectedValue = settings.ConnectionType;
            comboComPort.Text = settings.ComPort;
            comboBaudRate.Text = settings.BaudRate.ToString();
            comboParity.SelectedValue = settings.ParityType;
            // NumericUpDown rejects values outside its Minimum and Maximum. The stored port must
            // therefore lie in 1 to 65535, and both time-outs in 100 to 30000.
            numericTcpPort.Value = settings.TcpPort;
            numericReadTimeOut.Value = settings.ReadTimeOut;
            numericWriteTimeOut.Value = settings.WriteTimeOut;

            btnOK.Click += BtnOK_Click;
        }

        private void BtnOK_Click(object sender, EventArgs e)
        {
            var settings = new ConnectionSettings
            {
                ConnectionType = (ConnectionTypes)comboConnectionType.SelectedValue,
                ComPort = comboComPort.Text,
                BaudRate = Convert.ToInt32(comboBaudRate.Text),
                ParityType = (Parity)comboParity.SelectedValue,
                TcpPort = (int)numericTcpPort.Value,
                ReadTimeOut = (int)numericReadTimeOut.Value,
                WriteTimeOut = (int)numericWriteTimeOut.Value
            };
            File.WriteAllText(AppDomain.CurrentDomain.BaseDirectory + "ConnectionSettings.json", JsonConvert.SerializeObject(settings));
            // btnOK carries no DialogResult of its own, so the modal dialog closes with OK only
            // here, after the file write has succeeded.
            DialogResult = DialogResult.OK;
        }
    }
}
