/*
 * Builds a Windows Forms main window and declares the state and controls it works with. The
 * constructor runs in a fixed order: InitializeComponent, then InitalizeForm, NewDevice and
 * LoadEvents, then it starts timerRefresh, re-attaches NLog's RichTextBoxTarget instances to this
 * form and empties richTextBoxLog. The fields above the constructor hold per-window state: a
 * DeviceCommunication instance, the Connect toggle, two Thread references, a list of
 * AlarmParameter items and a file name. Every field after the constructor is a control, a
 * component or a grid column: menus, a toolbar, a status strip, tab pages with layout tables,
 * grids with their binding sources, and input controls.
 */
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using Selreren.Alredor.Core;
using Selreren.Alredor.Models;
using Selreren.Alredor.UserControls;
using NLog;

namespace Selreren.Alredor.Forms
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Declared without an initializer, so it is null until some method assigns it, and any
        /// member access before that throws NullReferenceException.
        /// </summary>
        DeviceCommunication deviceCommunication;
        /// <summary>
        /// True while the Connect button offers to connect. ConnectDisconnect flips it on every click.
        /// </summary>
        bool Connect = true;
        /// <summary>
        /// A Thread object runs once. Calling Start on a thread that is running or has finished
        /// throws ThreadStateException, so each new run needs a new Thread instance stored here.
        /// </summary>
        Thread ConnectionThread;
        /// <summary>
        /// Code running on this thread or on ConnectionThread must not touch the controls below
        /// directly. Windows Forms controls may only be used from the thread that created them,
        /// which is the thread running the constructor. Other threads have to go through Invoke or
        /// BeginInvoke.
        /// </summary>
        Thread CommunicationThread;
        /// <summary>
        /// Also left null by its declaration, unlike FileName on the next line.
        /// </summary>
        List<AlarmParameter> AlarmParameters;
        /// <summary>
        /// Starts as string.Empty rather than null, so string members such as Length can be called
        /// on it before anything else is assigned.
        /// </summary>
        string FileName = string.Empty;
        public frmMain()
        {
            // In the Windows Forms designer pattern, InitializeComponent creates the controls held
            // in the fields below. Until it runs, those fields are null, so every later step in
            // this constructor depends on it running first.
            InitializeComponent();
            InitalizeForm();
            NewDevice();
            LoadEvents();
            // A System.Windows.Forms.Timer raises Tick on the UI thread through the message loop.
            // No tick can therefore arrive while this constructor is still running, and a tick
            // handler never runs at the same time as other UI code.
            timerRefresh.Enabled = true;

            // NLog's Windows Forms RichTextBoxTarget finds its text box by form and control name.
            // This call searches the given form again so that targets naming a rich text box on
            // this form attach to it. It has to follow InitializeComponent, because the text box
            // must already exist to be found.
            NLog.Windows.Forms.RichTextBoxTarget.ReInitializeAllTextboxes(this);
            // Runs after the targets are attached, so anything already in the box at this point is
            // removed before the window is shown. Only text logged afterwards remains visible.
            richTextBoxLog.Clear();
        }

        private System.ComponentModel.IContainer components;
        private MenuStrip menuStrip;
        private ToolStrip toolStrip;
        private StatusStrip statusStrip;
        /// <summary>
        /// Fully qualified because both System.Threading and System.Windows.Forms are imported and
        /// each defines a Timer type. An unqualified Timer would be ambiguous and would not
        /// compile.
        /// </summary>
        private System.Windows.Forms.Timer timerRefresh;
        private ToolStripMenuItem menuFile;
        private ToolStripMenuItem menuNew;
        private ToolStripMenuItem menuOpen;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem menuSave;
        private ToolStripMenuItem menuSaveAs;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem menuExit;
        private ToolStripMenuItem menuTools;
        private ToolStripMenuItem menuSettings;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem menuEnglish;
        private ToolStripMenuItem menuTurkish;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripMenuItem menuLog;
        private ToolStripMenuItem menuHelp;
        private ToolStripMenuItem menuHelpShow;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripMenuItem menuAbout;
        private ToolStripButton toolNew;
        private ToolStripButton toolOpen;
        private ToolStripButton toolSave;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripButton toolConnect;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripButton toolWrite;
        private ToolStripButton toolWriteFast;
        private ToolStripButton toolRead;
        private ToolStripButton toolAbort;
        private ToolStripSeparator toolStripSeparator8;
        /// <summary>
        /// Unlike the ToolStripButton fields above, which raise Click directly, a
        /// ToolStripDropDownButton opens a list of items when pressed.
        /// </summary>
        private ToolStripDropDownButton toolCommands;
        private ToolStripMenuItem toolDeviceReset;
        private ToolStripMenuItem toolModemReset;
        private ToolStripMenuItem toolFactorySettings;
        private TabControl tabControl;
        /// <summary>
        /// Ten TabPage fields are declared here. The eight TableLayoutPanel fields that follow are
        /// named after all of them except tabInputs and tabRelays.
        /// </summary>
        private TabPage tabDevice;
        private TabPage tabInputs;
        private ToolStripStatusLabel statusConnectionState;
        private ToolStripStatusLabel statusBusy;
        /// <summary>
        /// A ToolStripProgressBar throws ArgumentOutOfRangeException when Value is set outside
        /// Minimum to Maximum, so any progress figure must be clamped or scaled into that range
        /// first.
        /// </summary>
        private ToolStripProgressBar statusProgress;
        private ToolStripStatusLabel statusDescription;
        private TabPage tabRelays;
        private TabPage tabModbusSettings;
        private TabPage tabModbusRegisters;
        private TabPage tabPhoneNumbers;
        private TabPage tabEmail;
        private TabPage tabAlarms;
        private TabPage tabScenarios;
        private TabPage tabDeviceInfo;
        private TableLayoutPanel tableDevice;
        private TableLayoutPanel tableModbusSettings;
        private TableLayoutPanel tableModbusRegisters;
        private TableLayoutPanel tablePhoneNumbers;
        private TableLayoutPanel tableEmail;
        private TableLayoutPanel tableAlarms;
        private TableLayoutPanel tableScenarios;
        private TableLayoutPanel tableDeviceInfo;
        private Label labelName;
        private Label labelPassword;
        private Label labelAnswerSmsMessages;
        private Label labelDisableAlarmsAtStartup;
        private Label labelDisableAlarms;
        private Label labelApn;
        private Label labelApnUsername;
        private Label labelApnPassword;
        private Label labelGsmAlarm;
        private Label labelGsmAlarmEnabled;
        private Label labelGsmAlarmDuration;
        private Label labelGsmAlarmWaitingDuration;
        private Label labelGsmAlarmBuzzer;
        private Label labelBaudrate;
        private Label labelParity;
        private Label labelStopBits;
        private Label labelReadingPeriod;
        private Label labelTimeout;
        private Label labelModbusAlarm;
        private Label labelModbusAlarmEnabled;
        private Label labelModbusAlarmDuration;
        private Label labelModbusAlarmRepeatDuration;
        private Label labelModbusAlarmWaitingDuration;
        private Label labelModbusAlarmSendSms;
        private Label labelModbusAlarmPhoneCall;
        private Label labelModbusAlarmSendEmail;
        private Label labelModbusAlarmBuzzer;
        private Label labelModbusId;
        private Label labelModbusName;
        private Label labelModbusAddress;
        private Label labelModbusRegister;
        private Label labelModbusDataType;
        private Label labelModbusCommand;
        private Label labelModbusMultiplier;
        private Label labelModbusOffset;
        private Label labelModbusBitMask;
        private Label labelModbusRegisterValue;
        private Label labelNotificationPhoneNumbers;
        private Label labelAdministratorPhoneNumbers;
        private Label labelEmailSettings;
        private Label labelNotificationEmails;
        private Label labelEmailUsername;
        private Label labelEmailPassword;
        private Label labelEmailSenderName;
        private Label labelEmailSenderEmailAddress;
        private Label labelEmailSmtpServer;
        private Label labelEmailSmtpPort;
        private Label labelEmailSecurityLevel;
        private Label labelEmailSslVersion;
        private Label labelEmailCipherSuite;
        private Label labelDeviceCode;
        private Label labelHardwareVersion;
        private Label labelFirmwareVersion;
        private Label labelSerialNumber;
        private Label labelSmsCounter;
        private Label labelDigitalInputCapacity;
        private Label labelRelayCapacity;
        private Label labelGsmOperator;
        private Label labelGsmQuality;
        private Label labelSimCardStatus;
        /// <summary>
        /// A DataGridView raises its DataError event when a cell value cannot be shown or
        /// converted, for example text typed into a column bound to a number. Without a handler,
        /// the grid shows its default error dialog.
        /// </summary>
        private DataGridView gridInputs;
        private DataGridView gridRelays;
        private DataGridView gridModbusRegisters;
        private DataGridView gridNotificationPhones;
        private DataGridView gridAdministratorPhones;
        private DataGridView gridEmail;
        private Label labelEmailStyle;
        private DataGridView gridAlarms;
        private ToolStripMenuItem toolResetSmsCounter;
        private TextBox txName;
        private TextBox txPassword;
        private CheckBox chSmsLimitEnabled;
        /// <summary>
        /// NumericUpDown.Value is a decimal, so it needs a cast when copied to an integer property.
        /// Setting Value outside Minimum to Maximum throws ArgumentOutOfRangeException, so values
        /// loaded from a file or a device must fit those limits.
        /// </summary>
        private NumericUpDown numericSmsLimit;
        private CheckBox chAnswerSms;
        private CheckBox chDisableAlarmsAtStartup;
        private CheckBox chDisableAlarms;
        private CheckBox chPeriodicMessageEnabled;
        private NumericUpDown numericPeriodicMessage;
        private TextBox txApn;
        private TextBox txApnUsername;
        private TextBox txApnPassword;
        private CheckBox chGsmAlarmEnabled;
        private NumericUpDown numericGsmAlarmDuration;
        private NumericUpDown numericGsmAlarmWaitingDuration;
        private CheckBox chGsmAlarmBuzzer;
        /// <summary>
        /// SelectedItem is null while nothing is selected. When DropDownStyle allows typing, Text
        /// can hold a value that is not among the Items.
        /// </summary>
        private ComboBox comboBaudrate;
        private ComboBox comboParity;
        private ComboBox comboStopBits;
        private NumericUpDown numericPeriod;
        private NumericUpDown numericTimeout;
        /// <summary>
        /// Digital input and relay devices are declared as four numbered sets each: a check box, an
        /// address NumericUpDown and a capacity NumericUpDown. Sets 1 and 2 are declared here, and
        /// sets 3 and 4 further down.
        /// </summary>
        private NumericUpDown numericDigitalInputDeviceAddress1;
        private NumericUpDown numericDigitalInputDeviceCapacity1;
        private NumericUpDown numericDigitalInputDeviceAddress2;
        private NumericUpDown numericDigitalInputDeviceCapacity2;
        private NumericUpDown numericRelayDeviceAddress1;
        private NumericUpDown numericRelayDeviceCapacity1;
        private NumericUpDown numericRelayDeviceAddress2;
        private NumericUpDown numericRelayDeviceCapacity2;
        private CheckBox chModbusAlarmEnabled;
        private NumericUpDown numericModbusAlarmDuration;
        private NumericUpDown numericModbusAlarmRepeatDuration;
        private NumericUpDown numericModbusAlarmWaitingDuration;
        private CheckBox chModbusAlarmBuzzer;
        private TextBox txModbusId;
        private TextBox txModbusName;
        private NumericUpDown numericModbusAddress;
        private NumericUpDown numericModbusRegister;
        private ComboBox comboModbusDataType;
        private ComboBox comboModbusCommand;
        private NumericUpDown numericModbusMultiplier;
        private NumericUpDown numericModbusOffset;
        private TextBox txModbusRegisterValue;
        private TextBox txEmailUsername;
        private TextBox txEmailPassword;
        private TextBox txEmailSenderName;
        private TextBox txEmailAdress;
        private TextBox txEmailSmtpServer;
        private NumericUpDown numericEmailSmtpPort;
        private ComboBox comboSecurityLevel;
        private ComboBox comboSSLVersion;
        private ComboBox comboCipherSuite;
        private ComboBox comboSmtpStyle;
        private Label labelAlarmId;
        private Label labelAlarmEnabled;
        private CheckBox chAlarmEnabled;
        private Label labelAlarmParameter;
        private ComboBox comboAlarmParameter;
        private ComboBox comboAlarmCondition;
        private Label labelAlarmCondition;
        private Label labelAlarmSmallerThan;
        private Label labelAlarmGreaterthan;
        private Label labelAlarmDuration;
        private Label labelAlarmRepeatDuration;
        private Label labelAlarmWaitingDuration;
        private Label labelAlarmSendSms;
        private Label labelAlarmPhoneCall;
        private Label labelAlarmSendEmail;
        private Label labelAlarmEmailSubject;
        private Label labelAlarmMessage;
        private Label labelAlarmBuzzer;
        private TextBox txAlarmId;
        private NumericUpDown numericAlarmGreaterThan;
        private NumericUpDown numericAlarmSmallerThan;
        private NumericUpDown numericAlarmDuration;
        private NumericUpDown numericAlarmRepeatDuration;
        private NumericUpDown numericAlarmWaitingDuration;
        private TextBox txAlarmSubject;
        private TextBox txAlarmMessage;
        private CheckBox chAlarmBuzzer;
        private ToolStripMenuItem toolSendEmail;
        private ToolStripMenuItem toolSendSms;
        private Label labelGprsQuality;
        private Label labelModbusRegisterCapacity;
        private Label labelAlarmCapacity;
        private Label labelNotificationPhoneCapacity;
        private Label labelAdministratorPhoneCapacity;
        private Label labelNotificationEmailCapacity;
        private Label labelScenarioCapacity;
        private Label labelScenarioItemCapacity;
        private TextBox txSmsCounter;
        private TextBox txGrpsQuality;
        private TextBox txSerialNumber;
        private TextBox txSimCard;
        private TextBox txFirmwareVersion;
        private TextBox txGsmQuality;
        private TextBox txHardwareVersion;
        private TextBox txGsmOperator;
        private TextBox txDeviceCode;
        private TextBox txInputCapacity;
        private TextBox txRelayCapacity;
        private TextBox txModbusCapacity;
        private TextBox txAlarmCapacity;
        private TextBox txNotificationPhoneCapacity;
        private TextBox txAdministratorPhoneCapacity;
        private TextBox txEmailCapacity;
        private TextBox txScenarioCapacity;
        private TextBox txScenarioItemCapacity;
        private Label labelScenarios;
        private Label labelScenarioItems;
        private Label labelScenarioItemDetails;
        private DataGridView gridScenario;
        private DataGridView gridScenarioItems;
        private Label labelScenarioId;
        private Label labelScenarioName;
        private Label labelScenarioItemId;
        private ComboBox comboScenarioRelay;
        private Label labelScenarioCommand;
        private ComboBox comboScenarioCommand;
        private Label labelScenarioDuration;
        private TextBox txScenarioId;
        private TextBox txScenarioName;
        private TextBox txScenarioItemId;
        private NumericUpDown numericScenarioeDuration;
        private CheckBox chDigitalInput1;
        private CheckBox chDigitalInput2;
        private CheckBox chRelayDevice1;
        private CheckBox chRelayDevice2;
        private Label labelSeparator2;
        /// <summary>
        /// The send SMS, phone call and send email trio declared here recurs below for the alarm
        /// and startup-alarm sections. bitModbusBitMask uses the same type, making ten
        /// BitListSelector fields in all.
        /// </summary>
        private BitListSelector bitModbusSendSms;
        private BitListSelector bitModbusPhoneCall;
        private BitListSelector bitModbusSendEmail;
        /// <summary>
        /// A BindingSource keeps one current position for every control bound to it, so two
        /// controls on the same source always show the same item, and moving in one moves the
        /// other. Eight sources are declared here, and bindingSourceAlarmParameter comes further
        /// down.
        /// </summary>
        private BindingSource bindingSourceDigitalInput;
        private BindingSource bindingsourceRelay;
        private BindingSource bindingsourceModbusRegister;
        private BindingSource bindingsourcePhoneNumber;
        private BindingSource bindingsourceEmail;
        private BindingSource alarmBindingSource;
        private BindingSource bindingsourceScenario;
        private BindingSource bindingsourceScenarioItem;
        private Button btnSaveModbusRegister;
        private ToolStripButton toolRefresh;
        private BindingSource bindingSourceAlarmParameter;
        private Label labelScenarioRelay;
        private BitListSelector bitModbusBitMask;
        private BitListSelector bitAlarmSendSms;
        private BitListSelector bitAlarmPhoneCall;
        private BitListSelector bitAlarmSendEmail;
        private CheckBox chDigitalInput3;
        private CheckBox chDigitalInput4;
        private NumericUpDown numericDigitalInputDeviceAddress3;
        private NumericUpDown numericDigitalInputDeviceCapacity3;
        private NumericUpDown numericDigitalInputDeviceAddress4;
        private NumericUpDown numericDigitalInputDeviceCapacity4;
        private NumericUpDown numericRelayDeviceAddress3;
        private NumericUpDown numericRelayDeviceCapacity3;
        private NumericUpDown numericRelayDeviceAddress4;
        private NumericUpDown numericRelayDeviceCapacity4;
        private CheckBox chRelayDevice3;
        private CheckBox chRelayDevice4;
        private Label labelDigitalInputDeviceCapacity;
        private Label labelRelayDeviceCapacity;
        private TextBox txRelayDeviceCapacity;
        private TextBox txDigitalInputDeviceCapacity;
        private Label labelAddress;
        private Label label2;
        private SplitContainer splitContainer1;
        private RichTextBox richTextBoxLog;
        private Button btnSaveAlarm;
        private Button btnSaveScenarioItem;
        /// <summary>
        /// A ContextMenuStrip opens on right-click only over controls whose ContextMenuStrip
        /// property is set to it. The clear, copy and save items for the log are declared right
        /// after it.
        /// </summary>
        private ContextMenuStrip contextMenuLog;
        private ToolStripMenuItem menuLogClear;
        private ToolStripMenuItem menuLogCopy;
        private ToolStripSeparator toolStripSeparator9;
        private ToolStripMenuItem menuLogSave;
        private ContextMenuStrip contextMenuCombo;
        private ToolStripMenuItem menuComboClear;
        private ToolStripSeparator toolStripSeparator10;
        private ToolStripMenuItem toolCheckModbus;
        private ToolStripMenuItem toolCheckAlarms;
        private ToolStripMenuItem toolCheckScenarios;
        private ToolStripMenuItem toolCheckDigitalInputs;
        private ToolStripMenuItem toolCheckRelays;
        private ToolStripMenuItem toolCheckIOStatus;
        private ToolStripMenuItem toolCheckOtherSettings;
        private ToolStripMenuItem toolExitSettingsMode;
        private Label labelScenarioRunScenario;
        private DataGridViewTextBoxColumn gridcolInputId;
        private DataGridViewTextBoxColumn gridcolInputName;
        private DataGridViewCheckBoxColumn gridcolInputValue;
        private DataGridViewTextBoxColumn ıdDataGridViewTextBoxColumn3;
        private DataGridViewTextBoxColumn emailAddressDataGridViewTextBoxColumn;
        /// <summary>
        /// A DataGridViewComboBoxColumn cell whose value is not among the column's items, or does
        /// not match its ValueMember, raises the grid's DataError event when painted. Every value
        /// the bound list can hold must therefore exist in the column's item list.
        /// </summary>
        private DataGridViewComboBoxColumn gridcolRelayStartMode;
        private ToolStripSeparator toolStripSeparator11;
        private ToolStripButton toolUp;
        private ToolStripButton toolDown;
        private Label labelModbusDecimal;
        private Label labelModbusUnit;
        private NumericUpDown numericModbusDecimal;
        private TextBox txModbusUnit;
        private Label labelAlarmHysteresis;
        private NumericUpDown numericAlarmHysteresis;
        private Label labelStartupAlarm;
        private Label labelStartupAlarmEnabled;
        private Label labelStartupAlarmWaitingDuration;
        private Label labelStartupAlarmSendSms;
        private Label labelStartupAlarmPhoneCall;
        private Label labelStartupAlarmSendEmail;
        private Label labelStartupAlarmBuzzer;
        private Label labelStartupAlarmFinishAtAnyAnswer;
        private CheckBox chStartupAlarmEnabled;
        private CheckBox chStartupAlarmFinishAtAnyAnswer;
        private NumericUpDown numericStartupAlarmWaitingDuration;
        private BitListSelector bitStartupAlarmSendSms;
        private BitListSelector bitStartupAlarmPhoneCall;
        private BitListSelector bitStartupAlarmSendEmail;
        private CheckBox chStartupAlarmBuzzer;
        private ToolStripMenuItem toolTestCall;
        private Label labelModbusAlarmFinishAtAnyAnswer;
        private CheckBox chModbusAlarmFinishAtAnyAnswer;
        private Label labelModbusAlarmScenarioWaitingDuration;
        private NumericUpDown numericModbusAlarmScenarioWaitingDuration;
        private Label labelAlarmScenarioWaitingDuration;
        private Label labelAlarmFinishAtAnyAnswer;
        private NumericUpDown numericAlarmScenarioWaitingDuration;
        private CheckBox chAlarmFinishAtAnyAnswer;
        /// <summary>
        /// Six ScenarioSelector fields are declared, each next to a label for the GSM error alarm,
        /// startup, startup alarm, Modbus alarm, alarm or scenario section.
        /// </summary>
        private ScenarioSelector ssGsmErrorAlarmScenario;
        private Label labelGsmAlarmRunScenario;
        private Label labelRunScenarioAtStartup;
        private ScenarioSelector ssRunScenarioAtStartup;
        private Label labelStartupAlarmScenario;
        private ScenarioSelector ssStartupAlarmRunScenario;
        private Label labelModbusAlarmScenario;
        private ScenarioSelector ssModbusAlarmScenario;
        private Label labelAlarmRunScenario;
        private ScenarioSelector ssAlarmScenario;
        private ScenarioSelector ssScenarioScenario;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label label7;
        private Label label8;
        private DataGridViewTextBoxColumn gridcolRelayId;
        private DataGridViewTextBoxColumn gridcolRelayName;
        private DataGridViewCheckBoxColumn RememberLastState;
        private DataGridViewTextBoxColumn gridcolRelayPulseDuration;
        private DataGridViewCheckBoxColumn gridcolRelayValue;
        private DataGridViewTextBoxColumn idDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn numberDataGridViewTextBoxColumn;
        private Label label1;
        private Label label9;
        private Label label10;
        private Label label11;
        private Label label12;
        private Label label13;
        private Label label14;
        private Label label15;
        private DataGridViewTextBoxColumn ıdDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn nameDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn addressDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn registerDataGridViewTextBoxColumn;
        /// <summary>
        /// Like gridcolRelayStartMode, these combo box columns fail with a DataError when a row
        /// holds a value that is missing from their item lists.
        /// </summary>
        private DataGridViewComboBoxColumn gridcolModbusDataType;
        private DataGridViewComboBoxColumn gridcolModbusCommand;
        private DataGridViewTextBoxColumn multiplierDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn offsetDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn DecimalPoints;
        private DataGridViewTextBoxColumn bitMaskDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn Unit;
        private DataGridViewTextBoxColumn valueDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn idDataGridViewTextBoxColumn4;
        private DataGridViewCheckBoxColumn enabledDataGridViewCheckBoxColumn4;
        private DataGridViewComboBoxColumn gridcolAlarmParameter;
        private DataGridViewComboBoxColumn gridcolAlarmCondition;
        private DataGridViewTextBoxColumn smallerThanDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn greaterThanDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn Hysteresis;
        private DataGridViewTextBoxColumn durationDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn repeatAlarmDurationDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn waitingDurationDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn ScenarioWaitingDuration;
        private DataGridViewTextBoxColumn emailSubjectDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn messageDataGridViewTextBoxColumn;
        /// <summary>
        /// DataGridViewCheckBoxColumn cells hold bool values unless ThreeState is set, in which
        /// case they hold CheckState. Binding one to a property of another type needs TrueValue and
        /// FalseValue to be set.
        /// </summary>
        private DataGridViewCheckBoxColumn sendSmsDataGridViewCheckBoxColumn;
        private DataGridViewCheckBoxColumn phoneCallDataGridViewCheckBoxColumn;
        private DataGridViewCheckBoxColumn sendEmailDataGridViewCheckBoxColumn;
        private DataGridViewCheckBoxColumn gridalarmscenario;
        private DataGridViewCheckBoxColumn buzzerDataGridViewCheckBoxColumn;
        private DataGridViewTextBoxColumn scenarioItemId;
        private DataGridViewComboBoxColumn gridcolScenarioItemCommand;
        private DataGridViewComboBoxColumn gridcolScenarioItemRelay;
        private DataGridViewTextBoxColumn Duration;
        private DataGridViewComboBoxColumn gridcolScenarioItemScenario;
        private DataGridViewTextBoxColumn idDataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn numberDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn ıdDataGridViewTextBoxColumn5;
        private DataGridViewTextBoxColumn nameDataGridViewTextBoxColumn1;
        private Label labelModbusDelay;
        private NumericUpDown numericCommandDelay;
        private Label label16;
        /// <summary>
        /// Field declaration order has no effect on the window. Layout and tab order come from each
        /// control's parent, Controls collection order and position properties, so moving or adding
        /// fields here changes nothing on screen.
        /// </summary>
        private NumericUpDown numericSmsTimeout;
        private CheckBox chSmsTimeoutEnabled;
    }
}
