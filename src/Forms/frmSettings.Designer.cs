namespace Selreren.Alredor.Forms
{
    partial class frmSettings
    {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableSettings = new System.Windows.Forms.TableLayoutPanel();
            this.labelConnectionType = new System.Windows.Forms.Label();
            this.comboConnectionType = new System.Windows.Forms.ComboBox();
            this.labelComPort = new System.Windows.Forms.Label();
            this.comboComPort = new System.Windows.Forms.ComboBox();
            this.labelBaudRate = new System.Windows.Forms.Label();
            this.comboBaudRate = new System.Windows.Forms.ComboBox();
            this.labelParity = new System.Windows.Forms.Label();
            this.comboParity = new System.Windows.Forms.ComboBox();
            this.labelTcpPort = new System.Windows.Forms.Label();
            this.numericTcpPort = new System.Windows.Forms.NumericUpDown();
            this.labelReadTimeOut = new System.Windows.Forms.Label();
            this.numericReadTimeOut = new System.Windows.Forms.NumericUpDown();
            this.labelWriteTimeOut = new System.Windows.Forms.Label();
            this.numericWriteTimeOut = new System.Windows.Forms.NumericUpDown();
            this.panelButtons = new System.Windows.Forms.FlowLayoutPanel();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.tableSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericTcpPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericReadTimeOut)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericWriteTimeOut)).BeginInit();
            this.panelButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableSettings
            // 
            this.tableSettings.AutoSize = true;
            this.tableSettings.ColumnCount = 2;
            this.tableSettings.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableSettings.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableSettings.Controls.Add(this.labelConnectionType, 0, 0);
            this.tableSettings.Controls.Add(this.comboConnectionType, 1, 0);
            this.tableSettings.Controls.Add(this.labelComPort, 0, 1);
            this.tableSettings.Controls.Add(this.comboComPort, 1, 1);
            this.tableSettings.Controls.Add(this.labelBaudRate, 0, 2);
            this.tableSettings.Controls.Add(this.comboBaudRate, 1, 2);
            this.tableSettings.Controls.Add(this.labelParity, 0, 3);
            this.tableSettings.Controls.Add(this.comboParity, 1, 3);
            this.tableSettings.Controls.Add(this.labelTcpPort, 0, 4);
            this.tableSettings.Controls.Add(this.numericTcpPort, 1, 4);
            this.tableSettings.Controls.Add(this.labelReadTimeOut, 0, 5);
            this.tableSettings.Controls.Add(this.numericReadTimeOut, 1, 5);
            this.tableSettings.Controls.Add(this.labelWriteTimeOut, 0, 6);
            this.tableSettings.Controls.Add(this.numericWriteTimeOut, 1, 6);
            this.tableSettings.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableSettings.Name = "tableSettings";
            this.tableSettings.Padding = new System.Windows.Forms.Padding(6);
            this.tableSettings.RowCount = 7;
            // 
            // labelConnectionType
            // 
            this.labelConnectionType.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelConnectionType.AutoSize = true;
            this.labelConnectionType.Name = "labelConnectionType";
            this.labelConnectionType.Text = "Connection type";
            // 
            // comboConnectionType
            // 
            this.comboConnectionType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comboConnectionType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboConnectionType.Name = "comboConnectionType";
            // 
            // labelComPort
            // 
            this.labelComPort.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelComPort.AutoSize = true;
            this.labelComPort.Name = "labelComPort";
            this.labelComPort.Text = "Serial port";
            // 
            // comboComPort
            // 
            this.comboComPort.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comboComPort.Name = "comboComPort";
            // 
            // labelBaudRate
            // 
            this.labelBaudRate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelBaudRate.AutoSize = true;
            this.labelBaudRate.Name = "labelBaudRate";
            this.labelBaudRate.Text = "Baud rate";
            // 
            // comboBaudRate
            // 
            this.comboBaudRate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comboBaudRate.Items.AddRange(new object[] {
            "9600",
            "19200",
            "38400",
            "57600",
            "115200"});
            this.comboBaudRate.Name = "comboBaudRate";
            // 
            // labelParity
            // 
            this.labelParity.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelParity.AutoSize = true;
            this.labelParity.Name = "labelParity";
            this.labelParity.Text = "Parity";
            // 
            // comboParity
            // 
            this.comboParity.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comboParity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboParity.Name = "comboParity";
            // 
            // labelTcpPort
            // 
            this.labelTcpPort.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelTcpPort.AutoSize = true;
            this.labelTcpPort.Name = "labelTcpPort";
            this.labelTcpPort.Text = "TCP port";
            // 
            // numericTcpPort
            // 
            this.numericTcpPort.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numericTcpPort.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numericTcpPort.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericTcpPort.Name = "numericTcpPort";
            // 
            // labelReadTimeOut
            // 
            this.labelReadTimeOut.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelReadTimeOut.AutoSize = true;
            this.labelReadTimeOut.Name = "labelReadTimeOut";
            this.labelReadTimeOut.Text = "Read time-out (ms)";
            // 
            // numericReadTimeOut
            // 
            this.numericReadTimeOut.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numericReadTimeOut.Maximum = new decimal(new int[] {
            30000,
            0,
            0,
            0});
            this.numericReadTimeOut.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numericReadTimeOut.Name = "numericReadTimeOut";
            // 
            // labelWriteTimeOut
            // 
            this.labelWriteTimeOut.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelWriteTimeOut.AutoSize = true;
            this.labelWriteTimeOut.Name = "labelWriteTimeOut";
            this.labelWriteTimeOut.Text = "Write time-out (ms)";
            // 
            // numericWriteTimeOut
            // 
            this.numericWriteTimeOut.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numericWriteTimeOut.Maximum = new decimal(new int[] {
            30000,
            0,
            0,
            0});
            this.numericWriteTimeOut.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numericWriteTimeOut.Name = "numericWriteTimeOut";
            // 
            // panelButtons
            // 
            this.panelButtons.AutoSize = true;
            this.panelButtons.Controls.Add(this.btnCancel);
            this.panelButtons.Controls.Add(this.btnOK);
            this.panelButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelButtons.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.panelButtons.Name = "panelButtons";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Text = "Cancel";
            // 
            // btnOK
            // 
            this.btnOK.Name = "btnOK";
            this.btnOK.Text = "OK";
            // 
            // frmSettings
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(360, 260);
            this.Controls.Add(this.tableSettings);
            this.Controls.Add(this.panelButtons);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSettings";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Settings";
            this.tableSettings.ResumeLayout(false);
            this.tableSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericTcpPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericReadTimeOut)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericWriteTimeOut)).EndInit();
            this.panelButtons.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TableLayoutPanel tableSettings;
        private System.Windows.Forms.Label labelConnectionType;
        private System.Windows.Forms.ComboBox comboConnectionType;
        private System.Windows.Forms.Label labelComPort;
        private System.Windows.Forms.ComboBox comboComPort;
        private System.Windows.Forms.Label labelBaudRate;
        private System.Windows.Forms.ComboBox comboBaudRate;
        private System.Windows.Forms.Label labelParity;
        private System.Windows.Forms.ComboBox comboParity;
        private System.Windows.Forms.Label labelTcpPort;
        private System.Windows.Forms.NumericUpDown numericTcpPort;
        private System.Windows.Forms.Label labelReadTimeOut;
        private System.Windows.Forms.NumericUpDown numericReadTimeOut;
        private System.Windows.Forms.Label labelWriteTimeOut;
        private System.Windows.Forms.NumericUpDown numericWriteTimeOut;
        private System.Windows.Forms.FlowLayoutPanel panelButtons;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;
    }
}
