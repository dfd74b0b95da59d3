/*
 * Reads and writes a device's configuration over a serial port or an accepted TCP connection,
 * exchanging frames of semicolon-separated hex fields inside angle brackets. Connect opens the
 * link (for TCP it only starts listening, and OnSocketAccepted completes it), ReadFromDevice fills
 * cd from the device, and WriteToDevice sends cd back, only what differs from od when od is set,
 * then calls SaveSettings. Each request helper increments the shared TransactionId, builds a frame
 * and passes it to SendData, which retries and checks the echoed ID. After three failed attempts
 * SendData sets the shared Abort flag, and the remaining steps of the running sequence are then
 * skipped.
 */
#region <<< USING >>>

using Selreren.Alredor.Enums;
using Selreren.Alredor.Functions;
using Selreren.Alredor.Models;
using Selreren.Alredor.Resx;
using NLog;
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;

#endregion

namespace Selreren.Alredor.Core
{
    /// <summary>
    /// Holds one link at a time: SP for serial, SS and CS for TCP. Both Connect and SendData choose
    /// between them by connectionSettings.ConnectionType, so that setting has to stay the same
    /// between connecting and sending. The public flags are plain properties with no locking. Abort
    /// can be set from outside to stop a running sequence.
    /// </summary>
    public class DeviceCommunication
    {
        /// <summary>
        /// Not used: the TCP reads use local buffers.
        /// </summary>
        private byte[] ReceiveBuffer = new byte[2048];
        /// <summary>
        /// Incremented before every request and written as four upper-case hex digits at the start
        /// of the frame, where the transport compares it with the first four characters of the
        /// reply. As a ushort in the default unchecked context, 0xFFFF wraps to 0x0000 on the next
        /// increment, so the ID always stays four digits; the first request after construction
        /// carries 0001.
        /// </summary>
        private ushort TransactionId = 0x0000;
        /// <summary>
        /// Supplied once by the constructor and read on every call: ConnectionType picks serial or
        /// TCP, and ReadTimeOut and WriteTimeOut set the port and socket timeouts as well as the
        /// limit of the TCP reply polling loop.
        /// </summary>
        private ConnectionSettings connectionSettings = null;

        /// <summary>
        /// Created on the first serial Connect and reused afterwards, so a later Connect
        /// reconfigures the same SerialPort object rather than making a new one.
        /// </summary>
        SerialPort SP;
        /// <summary>
        /// Listening socket for the TCP mode; it only accepts the device, and no request or reply
        /// passes through it.
        /// </summary>
        Socket SS;
        /// <summary>
        /// Socket of the accepted device, set by OnSocketAccepted and used by SendTcpData for every
        /// exchange, so TCP requests need a device to have been accepted first.
        /// </summary>
        Socket CS;
        /// <summary>
        /// Cleared by Connect; nothing else in this class writes it.
        /// </summary>
        public string Description { get; set; } = string.Empty;
        /// <summary>
        /// Working copy: ReadFromDevice replaces it with a clone of Global.CurrentDevice and fills
        /// it from the device, and WriteToDevice sends its values.
        /// </summary>
        public DeviceALREDOR cd { get; set; }
        /// <summary>
        /// Reference snapshot for WriteToDevice: when it is null every setting is written,
        /// otherwise only values and list entries that differ from cd are sent. Nothing in this
        /// class assigns it.
        /// </summary>
        public DeviceALREDOR od { get; set; }
        /// <summary>
        /// Set false at the start of ReadFromDevice and true at its end, even when the read stopped
        /// on an exception or an abort, so it marks completion, not success.
        /// </summary>
        public bool IsReadCompleted { get; set; } = false;
        /// <summary>
        /// Turns true at the end of WriteToDevice whether or not the write succeeded;
        /// IsWriteSuccess carries the outcome.
        /// </summary>
        public bool IsWriteCompleted { get; set; } = false;
        /// <summary>
        /// True only when WriteToDevice reached SaveSettings and that call returned; any exception
        /// that reaches WriteToDevice's catch, including one from SaveSettings, leaves it false.
        /// </summary>
        public bool IsWriteSuccess { get; set; } = false;
        /// <summary>
        /// For TCP it moves NoConnection, then WaitingDevice, then Connected (the last step from
        /// the accept callback); for serial straight from NoConnection to Connected. Disconnect and
        /// connection errors reset it to NoConnection.
        /// </summary>
        public ConnectionStates ConnectionState { get; set; } = ConnectionStates.NoConnection;
        /// <summary>
        /// Guard for ReadFromDevice and WriteToDevice, which return at once while it is true.
        /// Connect raises it while configuring, and SendCommand clears it without checking it.
        /// </summary>
        public bool IsBusy { get; set; } = false;
        /// <summary>
        /// Bumped once per step in the read and write sequences, including steps skipped by a
        /// capacity guard or an unchanged value, and set to ProgressMax at the end. Nothing clamps
        /// it while a sequence runs, so with large capacities it can pass ProgressMax before that
        /// final assignment.
        /// </summary>
        public int Progress { get; set; } = 0;
        public int ProgressMax { get; set; } = 100;
        /// <summary>
        /// Stop flag shared by every layer. SendData sets it after three attempts with no accepted
        /// reply, and ReadFromDevice, WriteToDevice, Connect and SendCommand clear it when they
        /// start. While it is true SendData sends nothing and returns an empty string, and most
        /// request helpers return empty or null instead of rethrowing.
        /// </summary>
        public bool Abort { get; set; } = false;

        /// <summary>
        /// Only stores the settings; no port or socket is opened until Connect.
        /// </summary>
        public DeviceCommunication(ConnectionSettings _connectionSettings)
        {
            connectionSettings = _connectionSettings;
        }

        /// <summary>
        /// Opens the link chosen by the settings. For TCP it returns as soon as the listener is
        /// waiting, with ConnectionState at WaitingDevice; the device can only be used once the
        /// accept callback has set Connected. For serial it reopens the port synchronously. Errors
        /// are logged and leave the state at NoConnection instead of being thrown to the caller.
        /// </summary>
        public void Connect()
        {
            Description = "";
            ConnectionState = ConnectionStates.NoConnection;
            IsBusy = true;
            Abort = false;

            // The TCP branch returns on every path, so the serial code below never runs for a
            // TcpServer connection.
            if (connectionSettings.ConnectionType == ConnectionTypes.TcpServer)
            {
                //Tcp-IP Server
                try
                {
                    SS = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                    // Same buffer sizes and timeout sources as the accepted socket gets in
                    // OnSocketAccepted.
                    SS.ReceiveBufferSize = 2048;
                    SS.SendBufferSize = 2048;
                    SS.ReceiveTimeout = connectionSettings.ReadTimeOut;
                    SS.SendTimeout = connectionSettings.WriteTimeOut;
                    SS.NoDelay = true;
                    SS.Ttl = 42;

                    // Create the end point...
                    IPEndPoint localEndpoint = new IPEndPoint(IPAddress.Any, connectionSettings.TcpPort);
                    // Binds on all IPv4 interfaces at the configured port; if the port is already
                    // taken, Bind throws and the catch below resets the state.
                    SS.Bind(localEndpoint);

                    // Set before Listen and BeginAccept, so the state already reads WaitingDevice
                    // by the time the accept callback can run and change it to Connected.
                    ConnectionState = ConnectionStates.WaitingDevice;

                    //start listen...
                    SS.Listen(1);
                    // A backlog of one and a single BeginAccept, which OnSocketAccepted does not
                    // reissue, so only the first device to connect is taken. The listener itself
                    // is passed as the callback state.
                    SS.BeginAccept(new AsyncCallback(OnSocketAccepted), SS);

                    //End sub
                    return;
                }
                catch (Exception ex)
                {
                    log.Error(ex, AppResources.ConnectionError);
                    ConnectionState = ConnectionStates.NoConnection;
                    return;
                }
                finally
                {
                    // Runs after the early return and after the catch, so IsBusy is false again
                    // when Connect returns, even though the TCP link is still pending.
                    IsBusy = false;
                }
            }

            try
            {
                //Control for port is open or not......
                if (SP == null)
                {
                    SP = new SerialPort();
                }

                // A port that is already open is closed before the new parameters are applied, so
                // calling Connect on a live port restarts it with the current settings.
                if (SP.IsOpen)
                {
                    SP.Close();
                }

                //Parametres have changed the port should be closed
                //Set the serial port parameters......
                SP.PortName = connectionSettings.ComPort;
                SP.BaudRate = connectionSettings.BaudRate;
                SP.Parity = connectionSettings.ParityType;
                // Framing is fixed at 8 data bits and one stop bit; only port name, baud rate,
                // parity and the timeouts come from the settings.
                SP.DataBits = 8;
                SP.StopBits = StopBits.One;
                SP.ReadTimeout = connectionSettings.ReadTimeOut;
                SP.WriteTimeout = connectionSettings.WriteTimeOut;

                //Open the serial port......
                if (!SP.IsOpen)
                {
                    //Activate......
                    SP.Open();
                    // A 50 ms pause after opening, before the state is reported as Connected and
                    // the first request can go out.
                    Thread.Sleep(50);

                    //Powered...
                    ConnectionState = ConnectionStates.Connected;
                }
            }
            catch (Exception ex)
            {
                // An open failure, such as a missing or busy port, is logged and leaves
                // NoConnection; nothing is thrown, so the caller has to check ConnectionState.
                log.Error(ex, AppResources.Serial_Port_Exception);
                ConnectionState = ConnectionStates.NoConnection;
                IsBusy = false;
            }
            finally
            {
                IsBusy = false;
            }
        }

        /// <summary>
        /// Closes what Connect opened and ends with ConnectionState at NoConnection on every path;
        /// exceptions during closing are swallowed.
        /// </summary>
        public void Disconnect()
        {
            if (connectionSettings.ConnectionType == ConnectionTypes.TcpServer)
            {
                //Tcp-IP Server
                try
                {
                    if (CS != null)
                    {
                        // Shutdown is only called while the socket reports Connected, because
                        // Socket.Shutdown throws on a socket that is not connected; CS is closed
                        // before the listener.
                        if (CS.Connected) { CS.Shutdown(SocketShutdown.Both); }
                        CS.Close();
                        CS.Dispose();
                    }
                    if (SS != null)
                    {
                        // A listening socket does not report Connected, so here the listener is
                        // just closed. Closing it while BeginAccept is still pending makes the
                        // accept callback run, and its EndAccept then throws, which
                        // OnSocketAccepted swallows.
                        if (SS.Connected) { SS.Shutdown(SocketShutdown.Both); }
                        SS.Close();
                        SS.Dispose();
                    }
                }
                catch (Exception)
                {
                    ConnectionState = ConnectionStates.NoConnection;
                    IsBusy = false;
                }

            }
            else
            {
                //Disconnected
                try
                {
                    // SP is only created by a serial Connect. If Connect never ran, the
                    // NullReferenceException lands in the catch and the state is still reset
                    // below.
                    if (SP.IsOpen)
                    {
                        SP.Close();
                    }
                }
                catch (Exception)
                {
                    ConnectionState = ConnectionStates.NoConnection;
                    IsBusy = false;
                }
            }

            // Reached on every path, so the state is NoConnection even when closing threw.
            ConnectionState = ConnectionStates.NoConnection;
        }

        /// <summary>
        /// Sends one device command and checks the acknowledgement. It does not touch cd or od, and
        /// reports failure only through the log, never to the caller.
        /// </summary>
        public void SendCommand(DeviceCommand cmd)
        {
            // Both flags are cleared first, so an abort left from an earlier sequence does not
            // make SendData skip this request.
            Abort = false;
            IsBusy = false;
            try
            {
                //Transaction ID .....
                TransactionId++;

                log.Info($"{AppResources.RunCommand}: {cmd}");
                //Compose Request Command.....
                string rq = $"<{TransactionId:X4};00;01;{(byte)cmd:X2};01;04;01>";
                // ExitSettingsMode replaces the generic frame with its own: FC in the command
                // slot, id 00 and a zero count.
                if (cmd == DeviceCommand.ExitSettingsMode)
                {
                    rq = $"<{TransactionId:X4};00;FC;00;00>";
                }

                log.Debug(""); //go down line

                //Request send or Data Grab from Serial Port.....
                string resp = SendData(rq);

                //if Response is empty or null, throw an exception
                if (resp == string.Empty)
                {
                    throw new EmptyResponseException();
                }

                // An acknowledgement has five fields and no pairs. FF in the third field counts as
                // a rejection, and any other five-field reply counts as success.
                string[] splResponse = resp.Split(';');

                //if Response is ok
                if (splResponse.Length != 5 || splResponse[2] == "FF")
                {
                    throw new ResponseFormatException();
                }
                log.Info(AppResources.CommandOK);
            }
            catch (Exception ex)
            {
                log.Error(ex, AppResources.CommandError);
            }
        }

        /// <summary>
        /// Reads the device's settings into a fresh clone of Global.CurrentDevice, stored in cd.
        /// General values come first because their capacities size the lists that follow, then the
        /// sections enabled in Global.AppSettings. An exception ends the read where it happened,
        /// and fields not yet read keep the clone's values. IsReadCompleted and Progress are set at
        /// the end in every case.
        /// </summary>
        public void ReadFromDevice()
        {
            // Cleared even when the busy check below returns, so a rejected call leaves
            // IsReadCompleted false.
            IsReadCompleted = false;
            if (IsBusy)
            {
                return;
            }

            log.Info(AppResources.ReadingDevice);

            Progress = 0;
            Abort = false;
            // IsBusy is raised here and lowered only after the catch, so both finished and failed
            // reads release it. The clone made next replaces cd, dropping any earlier working
            // copy.
            IsBusy = true;

            //Create Temp Device.....
            cd = DeviceFunctions.Clone(Global.CurrentDevice);

            try
            {
                #region General

                // Each step bumps Progress and then reads only if Abort is clear, so a step
                // skipped after an abort keeps the value already in the clone.
                Progress++;
                // ReadString without a command argument uses command 00. If TransactionId is
                // 0x0000 before this call, the request is <0001;00;00;0004;01;03;00>, and the text
                // from the reply is stored after the fixed two-letter prefix.
                if (!Abort) cd.DeviceCode = "BQ" + ReadString(4);

                Progress++;
                if (!Abort) cd.HardwareVersion = ReadString(5);

                Progress++;
                if (!Abort) cd.FirmwareVersion = ReadString(6);

                Progress++;
                if (!Abort) cd.SerialNumber = ReadString(1);

                Progress++;
                // Numeric reads return a boxed value of the requested type, narrowed here. If an
                // abort happens during the call, ReadNumeric returns null and
                // Convert.ToUInt16(null) yields 0.
                if (!Abort) cd.SmsCounter = Convert.ToUInt16(ReadNumeric(28, VariableType.UnsignedShort));

                Progress++;
                // The capacities read here set the loop bounds of the alarm, phone, email,
                // scenario, input, relay and register sections below; a capacity of 0 makes that
                // section's loop do nothing.
                if (!Abort) cd.AlarmCapacity = Convert.ToByte(ReadNumeric(8, VariableType.UnsignedByte));

                Progress++;
                if (!Abort) cd.NotificationPhoneCapacity = Convert.ToByte(ReadNumeric(11, VariableType.UnsignedByte));

                Progress++;
                if (!Abort) cd.AdministratorPhoneCapacity = Convert.ToByte(ReadNumeric(12, VariableType.UnsignedByte));

                Progress++;
                if (!Abort) cd.NotificationEmailCapacity = Convert.ToByte(ReadNumeric(13, VariableType.UnsignedByte));

                Progress++;
                if (!Abort) cd.ScenarioCapacity = Convert.ToByte(ReadNumeric(9, VariableType.UnsignedByte));

                Progress++;
                if (!Abort) cd.ScenarioItemCapacity = Convert.ToByte(ReadNumeric(10, VariableType.UnsignedByte));

                Progress++;
                if (!Abort) cd.MaxModbusRegisterCapacity = Convert.ToByte(ReadNumeric(7, VariableType.UnsignedByte));

                Progress++;
                if (!Abort) cd.GsmOperator = ReadString(35);

                Progress++;
                // Read as one unsigned byte but stored in a 16-bit field, so the widening cannot
                // overflow.
                if (!Abort) cd.GsmQuality = Convert.ToUInt16(ReadNumeric(36, VariableType.UnsignedByte));

                Progress++;
                // Booleans come back as bytes, and Convert.ToBoolean maps 0 to false and any other
                // value to true.
                if (!Abort) cd.SimCard = Convert.ToBoolean(ReadNumeric(99, VariableType.UnsignedByte));

                Progress++;
                if (!Abort) cd.MaxDigitalInputCapacity = Convert.ToByte(ReadNumeric(14, VariableType.UnsignedByte));

                Progress++;
                if (!Abort) cd.MaxDigitalInputDeviceCapacity = Convert.ToByte(ReadNumeric(16, VariableType.UnsignedByte));

                Progress++;
                if (!Abort) cd.MaxRelayCapacity = Convert.ToByte(ReadNumeric(15, VariableType.UnsignedByte));

                Progress++;
                if (!Abort) cd.MaxRelayDeviceCapacity = Convert.ToByte(ReadNumeric(17, VariableType.UnsignedByte));

                Progress++;
                if (!Abort) cd.GprsStatus = Convert.ToBoolean(ReadNumeric(37, VariableType.UnsignedByte));

                #endregion

                #region Other

                // The remaining single settings, phones and emails are read only when
                // OtherSettings is enabled; the general values above are always read.
                if (Global.AppSettings.OtherSettings)
                {
                    Progress++;
                    if (!Abort) cd.Name = ReadString(26);

                    Progress++;
                    if (!Abort) cd.Password = ReadString(27);

                    Progress++;
                    if (!Abort) cd.SmsLimit = Convert.ToUInt16(ReadNumeric(29, VariableType.UnsignedShort));

                    Progress++;
                    // Ids are sent as four hex digits, so id 3317 goes out as 0CF5.
                    if (!Abort) cd.SmsTimeout = Convert.ToUInt16(ReadNumeric(3317, VariableType.UnsignedShort));

                    Progress++;
                    if (!Abort) cd.AnswerSms = Convert.ToBoolean(ReadNumeric(30, VariableType.UnsignedByte));

                    Progress++;
                    if (!Abort) cd.DisableAlarmsAtStartup = Convert.ToBoolean(ReadNumeric(32, VariableType.UnsignedByte));

                    Progress++;
                    if (!Abort) cd.DisableAlarms = Convert.ToBoolean(ReadNumeric(33, VariableType.UnsignedByte));

                    Progress++;
                    if (!Abort) cd.PeriodicMessage = Convert.ToByte(ReadNumeric(34, VariableType.UnsignedByte));

                    Progress++;
                    if (!Abort) cd.Apn = ReadString(39);

                    Progress++;
                    if (!Abort) cd.ApnUsername = ReadString(40);

                    Progress++;
                    if (!Abort) cd.ApnPassword = ReadString(41);

                    //GSM Alarm
                    Progress++;
                    if (!Abort) cd.GsmAlarmEnabled = Convert.ToBoolean(ReadNumeric(74, VariableType.UnsignedByte));

                    Progress++;
                    if (!Abort) cd.GsmAlarmDuration = Convert.ToUInt16(ReadNumeric(75, VariableType.UnsignedShort));

                    Progress++;
                    if (!Abort) cd.GsmAlarmWaitingDuration = Convert.ToUInt16(ReadNumeric(76, VariableType.UnsignedShort));

                    Progress++;
                    // Requested as a 16-bit value and then narrowed with Convert.ToByte, which
                    // throws OverflowException for anything above 255; such an exception ends the
                    // whole read through the outer catch. The same applies to the startup scenario
                    // read below.
                    if (!Abort) cd.GsmAlarmScenario = Convert.ToByte(ReadNumeric(77, VariableType.UnsignedShort));

                    Progress++;
                    if (!Abort) cd.GsmAlarmBuzzer = Convert.ToBoolean(ReadNumeric(78, VariableType.UnsignedByte));

                    //Run a Scenario at startup
                    Progress++;
                    if (!Abort) cd.RunScenarioAtStartUpScenario = Convert.ToByte(ReadNumeric(100, VariableType.UnsignedShort));

                    //Start Up Alarm
                    Progress++;
                    if (!Abort) cd.StartUpAlarmEnabled = Convert.ToBoolean(ReadNumeric(79, VariableType.UnsignedByte));

                    Progress++;
                    if (!Abort) cd.StartUpAlarmWaitingDuration = Convert.ToUInt16(ReadNumeric(80, VariableType.UnsignedShort));

                    Progress++;
                    if (!Abort) cd.StartUpAlarmSendSmsPhones = Convert.ToUInt16(ReadNumeric(81, VariableType.UnsignedShort));

                    Progress++;
                    if (!Abort) cd.StartUpAlarmPhoneCallPhones = Convert.ToUInt16(ReadNumeric(82, VariableType.UnsignedShort));

                    Progress++;
                    if (!Abort) cd.StartUpAlarmSendEmailAddresses = Convert.ToUInt16(ReadNumeric(83, VariableType.UnsignedShort));

                    Progress++;
                    if (!Abort) cd.StartUpAlarmScenario = Convert.ToByte(ReadNumeric(84, VariableType.UnsignedByte));

                    Progress++;
                    if (!Abort) cd.StartUpAlarmBuzzer = Convert.ToBoolean(ReadNumeric(85, VariableType.UnsignedByte));

                    Progress++;
                    if (!Abort) cd.StartUpAlarmFinishAtAnyAnswer = Convert.ToBoolean(ReadNumeric(97, VariableType.UnsignedByte));

                    Progress++;
                    // The byte is cast straight to the enum with no range check, unlike the
                    // clamped enums in ReadModbusRegister and ReadAlarm, so an unknown code is
                    // kept as an unnamed enum value.
                    if (!Abort) cd.Baudrate = (ModbusBaudrate)Convert.ToByte(ReadNumeric(59, VariableType.UnsignedByte));

                    Progress++;
                    if (!Abort) cd.Parity = (ModbusParity)Convert.ToByte(ReadNumeric(60, VariableType.UnsignedByte));

                    Progress++;
                    if (!Abort) cd.StopBits = (ModbusStopBit)Convert.ToByte(ReadNumeric(61, VariableType.UnsignedByte));

                    Progress++;
                    if (!Abort) cd.ReadingPeriod = Convert.ToUInt16(ReadNumeric(62, VariableType.UnsignedShort));

                    Progress++;
                    if (!Abort) cd.Timeout = Convert.ToUInt16(ReadNumeric(63, VariableType.UnsignedShort));

                    Progress++;
                    if (!Abort) cd.CommandDelay = Convert.ToUInt16(ReadNumeric(105, VariableType.UnsignedShort));

                    Progress++;
                    // Address slots 1 to 4 are read only up to the device count the device
                    // reported: with MaxDigitalInputDeviceCapacity 2 only slots 1 and 2 are read.
                    // Progress still advances for all four.
                    if (!Abort && cd.MaxDigitalInputDeviceCapacity > 0) cd.InputDeviceAddress1 = Convert.ToByte(ReadNumeric(64, VariableType.UnsignedByte));

                    Progress++;
                    if (!Abort && cd.MaxDigitalInputDeviceCapacity > 1) cd.InputDeviceAddress2 = Convert.ToByte(ReadNumeric(65, VariableType.UnsignedByte));

                    Progress++;
                    if (!Abort && cd.MaxDigitalInputDeviceCapacity > 2) cd.InputDeviceAddress3 = Convert.ToByte(ReadNumeric(66, VariableType.UnsignedByte));

                    Progress++;
                    if (!Abort && cd.MaxDigitalInputDeviceCapacity > 3) cd.InputDeviceAddress4 = Convert.ToByte(ReadNumeric(67, VariableType.UnsignedByte));

                    Progress++;
                    if (!Abort && cd.MaxRelayDeviceCapacity > 0) cd.RelayDeviceAddress1 = Convert.ToByte(ReadNumeric(68, VariableType.UnsignedByte));

                    Progress++;
                    if (!Abort && cd.MaxRelayDeviceCapacity > 1) cd.RelayDeviceAddress2 = Convert.ToByte(ReadNumeric(69, VariableType.UnsignedByte));

                    Progress++;
                    if (!Abort && cd.MaxRelayDeviceCapacity > 2) cd.RelayDeviceAddress3 = Convert.ToByte(ReadNumeric(70, VariableType.UnsignedByte));

                    Progress++;
                    if (!Abort && cd.MaxRelayDeviceCapacity > 3) cd.RelayDeviceAddress4 = Convert.ToByte(ReadNumeric(71, VariableType.UnsignedByte));

                    Progress++;
                    // Same slot rule for the input capacities with ids 18 to 21: slot n is read
                    // only when the device count is at least n.
                    if (!Abort && cd.MaxDigitalInputDeviceCapacity > 0) cd.InputDeviceCapacity1 = Convert.ToByte(ReadNumeric(18, VariableType.UnsignedByte));

                    Progress++;
                    if (!Abort && cd.MaxDigitalInputDeviceCapacity > 1) cd.InputDeviceCapacity2 = Convert.ToByte(ReadNumeric(19, VariableType.UnsignedByte));

                    Progress++;
                    if (!Abort && cd.MaxDigitalInputDeviceCapacity > 2) cd.InputDeviceCapacity3 = Convert.ToByte(ReadNumeric(20, VariableType.UnsignedByte));

                    Progress++;
                    if (!Abort && cd.MaxDigitalInputDeviceCapacity > 3) cd.InputDeviceCapacity4 = Convert.ToByte(ReadNumeric(21, VariableType.UnsignedByte));

                    Progress++;
                    // Same slot rule for the relay capacities with ids 22 to 25, bounded by
                    // MaxRelayDeviceCapacity.
                    if (!Abort && cd.MaxRelayDeviceCapacity > 0) cd.RelayDeviceCapacity1 = Convert.ToByte(ReadNumeric(22, VariableType.UnsignedByte));

                    Progress++;
                    if (!Abort && cd.MaxRelayDeviceCapacity > 1) cd.RelayDeviceCapacity2 = Convert.ToByte(ReadNumeric(23, VariableType.UnsignedByte));

                    Progress++;
                    if (!Abort && cd.MaxRelayDeviceCapacity > 2) cd.RelayDeviceCapacity3 = Convert.ToByte(ReadNumeric(24, VariableType.UnsignedByte));

                    Progress++;
                    if (!Abort && cd.MaxRelayDeviceCapacity > 3) cd.RelayDeviceCapacity4 = Convert.ToByte(ReadNumeric(25, VariableType.UnsignedByte));

                    //Modbus Alarm
                    Progress++;
                    if (!Abort) cd.ModbusAlarmEnabled = Convert.ToBoolean(ReadNumeric(86, VariableType.UnsignedByte));

                    Progress++;
                    if (!Abort) cd.ModbusAlarmDuration = Convert.ToUInt16(ReadNumeric(87, VariableType.UnsignedShort));

                    Progress++;
                    if (!Abort) cd.ModbusAlarmRepeatDuration = Convert.ToUInt16(ReadNumeric(88, VariableType.UnsignedShort));

                    Progress++;
                    if (!Abort) cd.ModbusAlarmWaitingDuration = Convert.ToUInt16(ReadNumeric(89, VariableType.UnsignedShort));

                    Progress++;
                    if (!Abort) cd.ModbusAlarmSendSmsPhones = Convert.ToUInt16(ReadNumeric(90, VariableType.UnsignedShort));

                    Progress++;
                    if (!Abort) cd.ModbusAlarmPhoneCallPhones = Convert.ToUInt16(ReadNumeric(91, VariableType.UnsignedShort));

                    Progress++;
                    if (!Abort) cd.ModbusAlarmSendEmailAddresses = Convert.ToUInt16(ReadNumeric(92, VariableType.UnsignedShort));

                    Progress++;
                    if (!Abort) cd.ModbusAlarmScenario = Convert.ToByte(ReadNumeric(93, VariableType.UnsignedByte));

                    Progress++;
                    if (!Abort) cd.ModbusAlarmBuzzer = Convert.ToBoolean(ReadNumeric(94, VariableType.UnsignedByte));

                    Progress++;
                    if (!Abort) cd.ModbusAlarmScenarioWaitingDuration = Convert.ToUInt16(ReadNumeric(96, VariableType.UnsignedShort));

                    Progress++;
                    if (!Abort) cd.ModbusAlarmFinishAtAnyAnswer = Convert.ToBoolean(ReadNumeric(95, VariableType.UnsignedByte));

                    //Email
                    if (!Abort) log.Info(AppResources.ReadingEmailSettings);

                    Progress++;
                    if (!Abort) cd.EmailUsername = ReadString(42);

                    Progress++;
                    if (!Abort) cd.EmailPassword = ReadString(43);

                    Progress++;
                    if (!Abort) cd.EmailSenderName = ReadString(44);

                    Progress++;
                    if (!Abort) cd.EmailSenderAddress = ReadString(45);

                    Progress++;
                    if (!Abort) cd.EmailServer = ReadString(46);

                    Progress++;
                    if (!Abort) cd.EmailServerPort = Convert.ToUInt16(ReadNumeric(47, VariableType.UnsignedShort));

                    Progress++;
                    if (!Abort) cd.EmailSecurityLevel = (EmailSecurityLevel)Convert.ToByte(ReadNumeric(48, VariableType.UnsignedByte));

                    Progress++;
                    if (!Abort) cd.EmailSslVersion = (EmailSslVersion)Convert.ToByte(ReadNumeric(49, VariableType.UnsignedByte));

                    Progress++;
                    if (!Abort) cd.EmailCipherSuite = (EmailCipherSuite)Convert.ToByte(ReadNumeric(50, VariableType.UnsignedByte));

                    Progress++;
                    if (!Abort) cd.EmailSmtpStyle = (EmailSmtpStyle)Convert.ToByte(ReadNumeric(51, VariableType.UnsignedByte));

                    // Notification Phones
                    cd.NotificationPhoneNumbers.Clear();
                    // The list is rebuilt from the freshly read capacity before any number is
                    // filled in, so even a read that stops partway leaves a list sized from the
                    // device's capacity.
                    cd.NotificationPhoneNumbers.AddRange(DeviceFunctions.ProducePhoneNumber(cd.NotificationPhoneCapacity));

                    if (!Abort) log.Info(AppResources.ReadingNotificationNumbers);
                    byte r1 = 1;
                    while (r1 <= cd.NotificationPhoneCapacity)
                    {
                        Progress++;
                        // Progress is bumped before the abort check, so an aborted loop still
                        // counts the slot it stopped on.
                        if (Abort) break;

                        PhoneNumber p1 = cd.NotificationPhoneNumbers.FirstOrDefault(w => w.Id == r1);
                        if (p1 != null)
                        {
                            // Notification numbers are read with command 12 and the slot as id, so
                            // slot 3 gives <TTTT;00;0C;0003;01;03;00>; WriteToDevice writes them
                            // with command 13.
                            p1.Number = ReadString(r1, 12);
                        }
                        r1++;
                    }

                    // Administrator Phones
                    cd.AdministratorPhoneNumbers.Clear();
                    cd.AdministratorPhoneNumbers.AddRange(DeviceFunctions.ProducePhoneNumber(cd.AdministratorPhoneCapacity));

                    if (!Abort) log.Info(AppResources.ReadingAdministratorPhones);
                    byte r2 = 1;
                    while (r2 <= cd.AdministratorPhoneCapacity)
                    {
                        Progress++;
                        if (Abort) break;

                        PhoneNumber p = cd.AdministratorPhoneNumbers.FirstOrDefault(w => w.Id == r2);
                        if (p != null)
                        {
                            // Administrator numbers are read with command 14 and written with 15.
                            p.Number = ReadString(r2, 14);
                        }
                        r2++;
                    }

                    // Notification Emails
                    cd.NotificationEmails.Clear();
                    cd.NotificationEmails.AddRange(DeviceFunctions.ProduceEmail(cd.NotificationEmailCapacity));

                    if (!Abort) log.Info(AppResources.ReadingNotificationEmails);
                    // r2 is reused for the email loop, so it is reset to 1 first.
                    r2 = 1;
                    while (r2 <= cd.NotificationEmailCapacity)
                    {
                        Progress++;
                        if (Abort) break;

                        Email e = cd.NotificationEmails.FirstOrDefault(w => w.Id == r2);
                        if (e != null)
                        {
                            // Notification emails are read with command 16 and written with 17.
                            e.EmailAddress = ReadString(r2, 16);
                        }
                        r2++;
                    }

                    #endregion

                }

                #region Scenarios

                // The scenario list is rebuilt from ScenarioCapacity and ScenarioItemCapacity, so
                // this section depends on the general values read earlier in the same call.
                if (Global.AppSettings.Scenarios)
                {
                    cd.Scenarios.Clear();
                    cd.Scenarios.AddRange(DeviceFunctions.ProduceScenario(cd.ScenarioCapacity, cd.ScenarioItemCapacity));

                    log.Info(AppResources.ReadingScenarios);
                    byte l = 1;
                    while (l <= cd.ScenarioCapacity)
                    {
                        log.Info($"{AppResources.ReadingScenario}: {l}");
                        Scenario s = cd.Scenarios.FirstOrDefault(w => w.Id == l);
                        if (s != null)
                        {
                            if (Abort) break;
                            Progress++;

                            // Scenario names are read with command 25 and the scenario number as
                            // id.
                            s.Name = ReadString(l, 25);
                            // A blank name is replaced in cd with a numbered default, so scenario
                            // 3 becomes "Senaryo 3"; if that name differs from od, a later write
                            // sends it to the device.
                            if (s.Name == null || s.Name == string.Empty) { s.Name = $"Senaryo {l}"; }

                            byte r = 1;
                            // Items are read in Id order and the loop stops at the first end
                            // marker, so items after it are never read and keep the values
                            // ProduceScenario gave them.
                            while (r <= cd.ScenarioItemCapacity)
                            {
                                ScenarioItem si = s.Items.FirstOrDefault(w => w.Id == r);
                                if (si != null)
                                {
                                    if (Abort) break;
                                    Progress++;

                                    // ReadScenarioItem returns an item with Id 0 when the device
                                    // answered with an FF or FE error frame, which this loop
                                    // treats as the end of the scenario.
                                    ScenarioItem temp = ReadScenarioItem(l, r);
                                    if (temp.Id == 0)
                                    {
                                        // Advances Progress by the slots that will not be read, so
                                        // each scenario accounts for ScenarioItemCapacity steps:
                                        // with capacity 10 and the end found at item 4, four steps
                                        // were counted and 6 more are added.
                                        Progress += cd.ScenarioItemCapacity - r;
                                        break;
                                    }
                                    si.Command = temp.Command;
                                    si.Prm1 = temp.Prm1;
                                    si.Prm2 = temp.Prm2;

                                    // A Disabled command also ends the scenario, after its values
                                    // have been copied into the item.
                                    if (si.Command == ScenarioCommands.Disabled)
                                    {
                                        Progress += cd.ScenarioItemCapacity - r;
                                        break;
                                    }
                                }
                                r++;
                            }
                            // Repeats the abort check so an abort inside the item loop also leaves
                            // the scenario loop.
                            if (Abort) break;
                        }
                        l++;
                    }
                }

                #endregion

                #region Digital Inputs

                // Inputs are rebuilt from MaxDigitalInputCapacity; each gets its name and, when
                // IOStatus is enabled, its live state.
                if (Global.AppSettings.DigitalInputs)
                {
                    cd.DigitalInputs.Clear();
                    cd.DigitalInputs.AddRange(DeviceFunctions.ProduceDigitalInput(cd.MaxDigitalInputCapacity));

                    log.Info(AppResources.ReadingDigitalInputs);
                    byte l = 1;
                    while (l <= cd.MaxDigitalInputCapacity)
                    {
                        log.Info($"{AppResources.ReadingDigitalInputs} : {l}");
                        DigitalInput d = cd.DigitalInputs.FirstOrDefault(w => w.Id == l);
                        if (d != null)
                        {
                            if (Abort) break;
                            Progress++;

                            // Input names are read with command 18 and the input number as id;
                            // WriteToDevice writes them with 19.
                            d.Name = ReadString(l, 18);

                            if (Global.AppSettings.IOStatus)
                            {
                                Progress++;
                                // Live values use a request with a zero count and no pair
                                // (noParameter), so input 3 is read as <TTTT;00;16;0003;00>, 16
                                // being command 22 in hex; relays use command 23 and registers 24
                                // in the same way.
                                d.Value = Convert.ToBoolean(ReadNumeric(l, VariableType.UnsignedByte, 22, true));
                            }
                        }
                        l++;
                    }
                }

                #endregion

                #region Relays 

                if (Global.AppSettings.Relays)
                {
                    cd.Relays.Clear();
                    cd.Relays.AddRange(DeviceFunctions.ProduceRelay(cd.MaxRelayCapacity));

                    log.Info(AppResources.ReadingRelays);
                    byte l = 1;
                    while (l <= cd.MaxRelayCapacity)
                    {
                        log.Info($"{AppResources.ReadingRelays} : {l}");
                        Relay r = cd.Relays.FirstOrDefault(w => w.Id == l);
                        if (r != null)
                        {
                            if (Abort) break;
                            Progress++;

                            // The whole relay record comes back in one reply from ReadRelay; only
                            // its configuration fields are copied, and the list entry keeps its
                            // own Id.
                            Relay temp = ReadRelay(l);
                            r.Name = temp.Name;
                            r.PulseDuration = temp.PulseDuration;
                            r.RememberLastState = temp.RememberLastState;

                            if (Global.AppSettings.IOStatus)
                            {
                                Progress++;
                                r.Value = Convert.ToBoolean(ReadNumeric(l, VariableType.UnsignedByte, 23, true));
                            }
                        }
                        l++;
                    }
                }

                #endregion

                #region Modbus Registers

                if (Global.AppSettings.ModbusRegisters)
                {
                    cd.ModbusRegisters.Clear();
                    cd.ModbusRegisters.AddRange(DeviceFunctions.ProduceModbusRegister(cd.MaxModbusRegisterCapacity));

                    log.Info(AppResources.ReadingModbusRegisters);
                    byte l = 1;
                    while (l <= cd.MaxModbusRegisterCapacity)
                    {
                        log.Info($"{AppResources.ReadingModbusRegisters} : {l}");
                        ModbusRegister m = cd.ModbusRegisters.FirstOrDefault(w => w.Id == l);
                        if (m != null)
                        {
                            if (Abort) break;
                            Progress++;

                            // All configuration fields are copied; Value is only set below when
                            // IOStatus is on, otherwise it keeps the value from the produced list.
                            ModbusRegister temp = ReadModbusRegister(l);
                            m.Name = temp.Name;
                            m.Address = temp.Address;
                            m.Register = temp.Register;
                            m.DataType = temp.DataType;
                            m.Command = temp.Command;
                            m.Multiplier = temp.Multiplier;
                            m.Offset = temp.Offset;
                            m.BitMask = temp.BitMask;
                            m.DecimalPoints = temp.DecimalPoints;
                            m.Unit = temp.Unit;

                            if (Global.AppSettings.IOStatus)
                            {
                                Progress++;
                                // The live register value is requested as a Float and widened to
                                // decimal for storage.
                                m.Value = Convert.ToDecimal(ReadNumeric(l, VariableType.Float, 24, true));
                            }
                        }
                        l++;
                    }
                }


                #endregion

                #region Alarms

                if (Global.AppSettings.Alarms)
                {
                    cd.Alarms.Clear();
                    cd.Alarms.AddRange(DeviceFunctions.ProduceAlarm(cd.AlarmCapacity));

                    log.Info(AppResources.ReadingAlarms);
                    byte l = 1;
                    while (l <= cd.AlarmCapacity)
                    {
                        log.Info($"{AppResources.ReadingAlarms} : {l}");
                        Alarm a = cd.Alarms.FirstOrDefault(w => w.Id == l);
                        if (a != null)
                        {
                            if (Abort) break;
                            Progress++;

                            Alarm temp = ReadAlarm(l);
                            a.Enabled = temp.Enabled;
                            // A parameter of 0 from the device is stored as 1, so cd never holds
                            // parameter 0 for an alarm read here.
                            a.Parameter = (temp.Parameter == 0) ? (byte)1 : temp.Parameter;
                            a.Condition = temp.Condition;
                            a.SmallerThan = temp.SmallerThan;
                            a.GreaterThan = temp.GreaterThan;
                            a.Hysteresis = temp.Hysteresis;
                            a.Duration = temp.Duration;
                            a.RepeatAlarmDuration = temp.RepeatAlarmDuration;
                            a.WaitingDuration = temp.WaitingDuration;
                            a.SendSmsPhones = temp.SendSmsPhones;
                            a.PhoneCallPhones = temp.PhoneCallPhones;
                            a.FinishAtAnyAnswer = temp.FinishAtAnyAnswer;
                            a.SendEmailAddresses = temp.SendEmailAddresses;
                            a.Scenario = temp.Scenario;
                            a.Buzzer = temp.Buzzer;
                            a.EmailSubject = temp.EmailSubject;
                            a.Message = temp.Message;
                            a.ScenarioWaitingDuration = temp.ScenarioWaitingDuration;
                        }
                        l++;
                    }
                }

                #endregion
            }
            catch (Exception ex)
            {
                // Any exception that reaches here, such as a format error from a reply, stops the
                // read; everything already copied into cd stays, and the flags below are still
                // set.
                log.Error(ex);
            }
            // Progress is logged before being set to ProgressMax, so the log shows how many steps
            // were actually counted.
            log.Trace($"{AppResources.ReadedSettingsCount} : {Progress}");
            log.Info(AppResources.ReadingFinished);
            IsBusy = false;
            IsReadCompleted = true;
            Progress = ProgressMax;
        }

        /// <summary>
        /// Writes cd to the device section by section as Global.AppSettings enables them, skipping
        /// each value or entry equal to its counterpart in od when od is set, and finishes with
        /// SaveSettings. A rethrown helper exception ends the write with IsWriteSuccess false.
        /// After an abort the remaining steps are skipped and the final SaveSettings gets no reply,
        /// so an aborted write is also reported as a failure.
        /// </summary>
        public void WriteToDevice()
        {
            // Unlike ReadFromDevice, the busy check comes before any flag is touched, so a
            // rejected call leaves IsWriteCompleted and IsWriteSuccess as they were.
            if (IsBusy)
            {
                return;
            }

            log.Info(AppResources.WritingDevice);

            IsWriteCompleted = false;
            IsWriteSuccess = false;
            Progress = 0;
            IsBusy = true;
            Abort = false;

            try
            {
                // The single settings and the phone and email lists are written together under
                // OtherSettings; the list sections below each have their own switch.
                if (Global.AppSettings.OtherSettings)
                {
                    #region General

                    //Device Name
                    Progress++;
                    // Parsed as od == null || (od != null && changed): with no snapshot every
                    // value is written, otherwise only changed ones. Progress counts the step
                    // either way.
                    if (od == null || od != null && cd.Name != od.Name)
                    {
                        // WriteString defaults to command 01 and sends the text as one pair of
                        // type 03, so id 26 goes out as <TTTT;00;01;001A;01;03;...> with the
                        // hex-encoded name as the value.
                        if (!Abort) WriteString(26, cd.Name);
                    }

                    //Device Password (only 4 characters)
                    Progress++;
                    if (od == null || od != null && cd.Password != od.Password)
                    {
                        if (!Abort) WriteString(27, cd.Password);
                    }

                    //SMS Limit (0-10000)
                    Progress++;
                    if (od == null || od != null && cd.SmsLimit != od.SmsLimit)
                    {
                        // WriteNumeric without a type sends an UnsignedShort; byte-sized settings
                        // pass VariableType.UnsignedByte explicitly.
                        if (!Abort) WriteNumeric(29, cd.SmsLimit);
                    }

                    //SMS Limit Timeout (0 minutes - 65535 minutes)
                    Progress++;
                    if (od == null || od != null && cd.SmsTimeout != od.SmsTimeout)
                    {
                        if (!Abort) WriteNumeric(3317, cd.SmsTimeout);
                    }

                    //Answer SMS Commands (Yes,No)
                    Progress++;
                    if (od == null || od != null && cd.AnswerSms != od.AnswerSms)
                    {
                        // Booleans are sent as one byte, 1 for true and 0 for false, which
                        // ReadFromDevice decodes back through Convert.ToBoolean.
                        if (!Abort) WriteNumeric(30, Convert.ToByte(cd.AnswerSms), VariableType.UnsignedByte);
                    }

                    //Stop all abnormal status at startup 'Alarm Clear on Startup'
                    Progress++;
                    if (od == null || od != null && cd.DisableAlarmsAtStartup != od.DisableAlarmsAtStartup)
                    {
                        if (!Abort) WriteNumeric(32, Convert.ToByte(cd.DisableAlarmsAtStartup), VariableType.UnsignedByte);
                    }

                    //Disable All Alerts
                    Progress++;
                    if (od == null || od != null && cd.DisableAlarms != od.DisableAlarms)
                    {
                        if (!Abort) WriteNumeric(33, Convert.ToByte(cd.DisableAlarms), VariableType.UnsignedByte);
                    }

                    //Periodic Message
                    Progress++;
                    if (od == null || od != null && cd.PeriodicMessage != od.PeriodicMessage)
                    {
                        if (!Abort) WriteNumeric(34, cd.PeriodicMessage, VariableType.UnsignedByte);
                    }

                    //APN
                    Progress++;
                    if (od == null || od != null && cd.Apn != od.Apn)
                    {
                        if (!Abort) WriteString(39, cd.Apn);
                    }

                    //APN Username
                    Progress++;
                    if (od == null || od != null && cd.ApnUsername != od.ApnUsername)
                    {
                        if (!Abort) WriteString(40, cd.ApnUsername);
                    }

                    //APN Password
                    Progress++;
                    if (od == null || od != null && cd.ApnPassword != od.ApnPassword)
                    {
                        if (!Abort) WriteString(41, cd.ApnPassword);
                    }

                    //GSM Alarm
                    Progress++;
                    if (od == null || od != null && cd.GsmAlarmEnabled != od.GsmAlarmEnabled)
                    {
                        if (!Abort) WriteNumeric(74, Convert.ToByte(cd.GsmAlarmEnabled), VariableType.UnsignedByte);
                    }

                    Progress++;
                    if (od == null || od != null && cd.GsmAlarmDuration != od.GsmAlarmDuration)
                    {
                        if (!Abort) WriteNumeric(75, cd.GsmAlarmDuration);
                    }

                    Progress++;
                    if (od == null || od != null && cd.GsmAlarmWaitingDuration != od.GsmAlarmWaitingDuration)
                    {
                        if (!Abort) WriteNumeric(76, cd.GsmAlarmWaitingDuration);
                    }

                    Progress++;
                    if (od == null || od != null && cd.GsmAlarmScenario != od.GsmAlarmScenario)
                    {
                        if (!Abort) WriteNumeric(77, cd.GsmAlarmScenario, VariableType.UnsignedByte);
                    }

                    Progress++;
                    if (od == null || od != null && cd.GsmAlarmBuzzer != od.GsmAlarmBuzzer)
                    {
                        if (!Abort) WriteNumeric(78, Convert.ToByte(cd.GsmAlarmBuzzer), VariableType.UnsignedByte);
                    }

                    //Run a Scenario at startup
                    Progress++;
                    if (od == null || od != null && cd.RunScenarioAtStartUpScenario != od.RunScenarioAtStartUpScenario)
                    {
                        // Written as one byte, although ReadFromDevice requests this setting as a
                        // 16-bit value.
                        if (!Abort) WriteNumeric(100, cd.RunScenarioAtStartUpScenario, VariableType.UnsignedByte);
                    }

                    //Start Up Alarm
                    Progress++;
                    if (od == null || od != null && cd.StartUpAlarmEnabled != od.StartUpAlarmEnabled)
                    {
                        if (!Abort) WriteNumeric(79, Convert.ToByte(cd.StartUpAlarmEnabled), VariableType.UnsignedByte);
                    }

                    Progress++;
                    if (od == null || od != null && cd.StartUpAlarmWaitingDuration != od.StartUpAlarmWaitingDuration)
                    {
                        if (!Abort) WriteNumeric(80, cd.StartUpAlarmWaitingDuration);
                    }

                    Progress++;
                    if (od == null || od != null && cd.StartUpAlarmScenario != od.StartUpAlarmScenario)
                    {
                        if (!Abort) WriteNumeric(84, cd.StartUpAlarmScenario, VariableType.UnsignedByte);
                    }

                    Progress++;
                    if (od == null || od != null && cd.StartUpAlarmBuzzer != od.StartUpAlarmBuzzer)
                    {
                        if (!Abort) WriteNumeric(85, Convert.ToByte(cd.StartUpAlarmBuzzer), VariableType.UnsignedByte);
                    }

                    Progress++;
                    if (od == null || od != null && cd.StartUpAlarmSendSmsPhones != od.StartUpAlarmSendSmsPhones)
                    {
                        if (!Abort) WriteNumeric(81, cd.StartUpAlarmSendSmsPhones);
                    }

                    Progress++;
                    if (od == null || od != null && cd.StartUpAlarmPhoneCallPhones != od.StartUpAlarmPhoneCallPhones)
                    {
                        if (!Abort) WriteNumeric(82, cd.StartUpAlarmPhoneCallPhones);
                    }

                    Progress++;
                    if (od == null || od != null && cd.StartUpAlarmSendEmailAddresses != od.StartUpAlarmSendEmailAddresses)
                    {
                        if (!Abort) WriteNumeric(83, cd.StartUpAlarmSendEmailAddresses);
                    }

                    Progress++;
                    if (od == null || od != null && cd.StartUpAlarmFinishAtAnyAnswer != od.StartUpAlarmFinishAtAnyAnswer)
                    {
                        if (!Abort) WriteNumeric(97, Convert.ToByte(cd.StartUpAlarmFinishAtAnyAnswer), VariableType.UnsignedByte);
                    }

                    //Modbus Device Communication Parameters
                    Progress++;
                    if (od == null || od != null && cd.Baudrate != od.Baudrate)
                    {
                        if (!Abort) WriteNumeric(59, Convert.ToByte(cd.Baudrate), VariableType.UnsignedByte);
                    }

                    Progress++;
                    if (od == null || od != null && cd.Parity != od.Parity)
                    {
                        if (!Abort) WriteNumeric(60, Convert.ToByte(cd.Parity), VariableType.UnsignedByte);
                    }

                    Progress++;
                    if (od == null || od != null && cd.StopBits != od.StopBits)
                    {
                        if (!Abort) WriteNumeric(61, Convert.ToByte(cd.StopBits), VariableType.UnsignedByte);
                    }

                    Progress++;
                    if (od == null || od != null && cd.ReadingPeriod != od.ReadingPeriod)
                    {
                        if (!Abort) WriteNumeric(62, cd.ReadingPeriod);
                    }

                    Progress++;
                    if (od == null || od != null && cd.Timeout != od.Timeout)
                    {
                        if (!Abort) WriteNumeric(63, cd.Timeout);
                    }

                    Progress++;
                    if (od == null || od != null && cd.CommandDelay != od.CommandDelay)
                    {
                        if (!Abort) WriteNumeric(105, cd.CommandDelay);
                    }

                    Progress++;
                    if (od == null || od != null && cd.InputDeviceAddress1 != od.InputDeviceAddress1)
                    {
                        // The device-count guard sits inside the change test, so a changed slot
                        // beyond the device count is not written, the same rule the read side
                        // uses.
                        if (!Abort && cd.MaxDigitalInputDeviceCapacity > 0) WriteNumeric(64, cd.InputDeviceAddress1, VariableType.UnsignedByte);
                    }

                    Progress++;
                    if (od == null || od != null && cd.InputDeviceAddress2 != od.InputDeviceAddress2)
                    {
                        if (!Abort && cd.MaxDigitalInputDeviceCapacity > 1) WriteNumeric(65, cd.InputDeviceAddress2, VariableType.UnsignedByte);
                    }

                    Progress++;
                    if (od == null || od != null && cd.InputDeviceAddress3 != od.InputDeviceAddress3)
                    {
                        if (!Abort && cd.MaxDigitalInputDeviceCapacity > 2) WriteNumeric(66, cd.InputDeviceAddress3, VariableType.UnsignedByte);
                    }

                    Progress++;
                    if (od == null || od != null && cd.InputDeviceAddress4 != od.InputDeviceAddress4)
                    {
                        if (!Abort && cd.MaxDigitalInputDeviceCapacity > 3) WriteNumeric(67, cd.InputDeviceAddress4, VariableType.UnsignedByte);
                    }

                    Progress++;
                    if (od == null || od != null && cd.RelayDeviceAddress1 != od.RelayDeviceAddress1)
                    {
                        if (!Abort && cd.MaxRelayDeviceCapacity > 0) WriteNumeric(68, cd.RelayDeviceAddress1, VariableType.UnsignedByte);
                    }

                    Progress++;
                    if (od == null || od != null && cd.RelayDeviceAddress2 != od.RelayDeviceAddress2)
                    {
                        if (!Abort && cd.MaxRelayDeviceCapacity > 1) WriteNumeric(69, cd.RelayDeviceAddress2, VariableType.UnsignedByte);
                    }

                    Progress++;
                    if (od == null || od != null && cd.RelayDeviceAddress3 != od.RelayDeviceAddress3)
                    {
                        if (!Abort && cd.MaxRelayDeviceCapacity > 2) WriteNumeric(70, cd.RelayDeviceAddress3, VariableType.UnsignedByte);
                    }

                    Progress++;
                    if (od == null || od != null && cd.RelayDeviceAddress4 != od.RelayDeviceAddress4)
                    {
                        if (!Abort && cd.MaxRelayDeviceCapacity > 3) WriteNumeric(71, cd.RelayDeviceAddress4, VariableType.UnsignedByte);
                    }

                    Progress++;
                    if (od == null || od != null && cd.InputDeviceCapacity1 != od.InputDeviceCapacity1)
                    {
                        if (!Abort && cd.MaxDigitalInputDeviceCapacity > 0) WriteNumeric(18, cd.InputDeviceCapacity1, VariableType.UnsignedByte);
                    }

                    Progress++;
                    if (od == null || od != null && cd.InputDeviceCapacity2 != od.InputDeviceCapacity2)
                    {
                        if (!Abort && cd.MaxDigitalInputDeviceCapacity > 1) WriteNumeric(19, cd.InputDeviceCapacity2, VariableType.UnsignedByte);
                    }

                    Progress++;
                    if (od == null || od != null && cd.InputDeviceCapacity3 != od.InputDeviceCapacity3)
                    {
                        if (!Abort && cd.MaxDigitalInputDeviceCapacity > 2) WriteNumeric(20, cd.InputDeviceCapacity3, VariableType.UnsignedByte);
                    }

                    Progress++;
                    if (od == null || od != null && cd.InputDeviceCapacity4 != od.InputDeviceCapacity4)
                    {
                        if (!Abort && cd.MaxDigitalInputDeviceCapacity > 3) WriteNumeric(21, cd.InputDeviceCapacity4, VariableType.UnsignedByte);
                    }

                    Progress++;
                    if (od == null || od != null && cd.RelayDeviceCapacity1 != od.RelayDeviceCapacity1)
                    {
                        if (!Abort && cd.MaxRelayDeviceCapacity > 0) WriteNumeric(22, cd.RelayDeviceCapacity1, VariableType.UnsignedByte);
                    }

                    Progress++;
                    if (od == null || od != null && cd.RelayDeviceCapacity2 != od.RelayDeviceCapacity2)
                    {
                        if (!Abort && cd.MaxRelayDeviceCapacity > 1) WriteNumeric(23, cd.RelayDeviceCapacity2, VariableType.UnsignedByte);
                    }

                    Progress++;
                    if (od == null || od != null && cd.RelayDeviceCapacity3 != od.RelayDeviceCapacity3)
                    {
                        if (!Abort && cd.MaxRelayDeviceCapacity > 2) WriteNumeric(24, cd.RelayDeviceCapacity3, VariableType.UnsignedByte);
                    }

                    Progress++;
                    if (od == null || od != null && cd.RelayDeviceCapacity4 != od.RelayDeviceCapacity4)
                    {
                        if (!Abort && cd.MaxRelayDeviceCapacity > 3) WriteNumeric(25, cd.RelayDeviceCapacity4, VariableType.UnsignedByte);
                    }

                    //Modbus Alarm
                    Progress++;
                    if (od == null || od != null && cd.ModbusAlarmEnabled != od.ModbusAlarmEnabled)
                    {
                        if (!Abort) WriteNumeric(86, Convert.ToByte(cd.ModbusAlarmEnabled), VariableType.UnsignedByte);
                    }

                    Progress++;
                    if (od == null || od != null && cd.ModbusAlarmDuration != od.ModbusAlarmDuration)
                    {
                        if (!Abort) WriteNumeric(87, cd.ModbusAlarmDuration);
                    }

                    Progress++;
                    if (od == null || od != null && cd.ModbusAlarmRepeatDuration != od.ModbusAlarmRepeatDuration)
                    {
                        if (!Abort) WriteNumeric(88, cd.ModbusAlarmRepeatDuration);
                    }

                    Progress++;
                    if (od == null || od != null && cd.ModbusAlarmWaitingDuration != od.ModbusAlarmWaitingDuration)
                    {
                        if (!Abort) WriteNumeric(89, cd.ModbusAlarmWaitingDuration);
                    }

                    Progress++;
                    if (od == null || od != null && cd.ModbusAlarmSendSmsPhones != od.ModbusAlarmSendSmsPhones)
                    {
                        if (!Abort) WriteNumeric(90, cd.ModbusAlarmSendSmsPhones);
                    }

                    Progress++;
                    if (od == null || od != null && cd.ModbusAlarmPhoneCallPhones != od.ModbusAlarmPhoneCallPhones)
                    {
                        if (!Abort) WriteNumeric(91, cd.ModbusAlarmPhoneCallPhones);
                    }

                    Progress++;
                    if (od == null || od != null && cd.ModbusAlarmSendEmailAddresses != od.ModbusAlarmSendEmailAddresses)
                    {
                        if (!Abort) WriteNumeric(92, cd.ModbusAlarmSendEmailAddresses);
                    }

                    Progress++;
                    if (od == null || od != null && cd.ModbusAlarmScenario != od.ModbusAlarmScenario)
                    {
                        if (!Abort) WriteNumeric(93, cd.ModbusAlarmScenario, VariableType.UnsignedByte);
                    }

                    Progress++;
                    if (od == null || od != null && cd.ModbusAlarmBuzzer != od.ModbusAlarmBuzzer)
                    {
                        if (!Abort) WriteNumeric(94, Convert.ToByte(cd.ModbusAlarmBuzzer), VariableType.UnsignedByte);
                    }

                    Progress++;
                    if (od == null || od != null && cd.ModbusAlarmFinishAtAnyAnswer != od.ModbusAlarmFinishAtAnyAnswer)
                    {
                        if (!Abort) WriteNumeric(95, Convert.ToByte(cd.ModbusAlarmFinishAtAnyAnswer), VariableType.UnsignedByte);
                    }

                    Progress++;
                    if (od == null || od != null && cd.ModbusAlarmScenarioWaitingDuration != od.ModbusAlarmScenarioWaitingDuration)
                    {
                        if (!Abort) WriteNumeric(96, cd.ModbusAlarmScenarioWaitingDuration);
                    }

                    //Email 
                    Progress++;
                    if (od == null || od != null && cd.EmailUsername != od.EmailUsername)
                    {
                        if (!Abort) WriteString(42, cd.EmailUsername);
                    }

                    Progress++;
                    if (od == null || od != null && cd.EmailPassword != od.EmailPassword)
                    {
                        if (!Abort) WriteString(43, cd.EmailPassword);
                    }

                    Progress++;
                    if (od == null || od != null && cd.EmailSenderName != od.EmailSenderName)
                    {
                        if (!Abort) WriteString(44, cd.EmailSenderName);
                    }

                    Progress++;
                    if (od == null || od != null && cd.EmailSenderAddress != od.EmailSenderAddress)
                    {
                        if (!Abort) WriteString(45, cd.EmailSenderAddress);
                    }

                    Progress++;
                    if (od == null || od != null && cd.EmailServer != od.EmailServer)
                    {
                        if (!Abort) WriteString(46, cd.EmailServer);
                    }

                    Progress++;
                    if (od == null || od != null && cd.EmailServerPort != od.EmailServerPort)
                    {
                        if (!Abort) WriteNumeric(47, cd.EmailServerPort);
                    }

                    Progress++;
                    if (od == null || od != null && cd.EmailSecurityLevel != od.EmailSecurityLevel)
                    {
                        if (!Abort) WriteNumeric(48, (Byte)cd.EmailSecurityLevel, VariableType.UnsignedByte);
                    }

                    Progress++;
                    if (od == null || od != null && cd.EmailSslVersion != od.EmailSslVersion)
                    {
                        if (!Abort) WriteNumeric(49, (Byte)cd.EmailSslVersion, VariableType.UnsignedByte);
                    }

                    Progress++;
                    if (od == null || od != null && cd.EmailCipherSuite != od.EmailCipherSuite)
                    {
                        if (!Abort) WriteNumeric(50, (Byte)cd.EmailCipherSuite, VariableType.UnsignedByte);
                    }

                    Progress++;
                    if (od == null || od != null && cd.EmailSmtpStyle != od.EmailSmtpStyle)
                    {
                        if (!Abort) WriteNumeric(51, (Byte)cd.EmailSmtpStyle, VariableType.UnsignedByte);
                    }

                    if (!Abort) log.Info(AppResources.WritingNotificationNumbers);
                    // Each list entry is looked up by Id in both cd and od, so when od is set both
                    // lists need an entry for every slot up to the capacity.
                    byte l = 1;
                    while (l <= cd.NotificationPhoneCapacity)
                    {
                        Progress++;
                        if (Abort) break;

                        PhoneNumber p1 = cd.NotificationPhoneNumbers.FirstOrDefault(w => w.Id == l);
                        PhoneNumber p2 = od?.NotificationPhoneNumbers.FirstOrDefault(w => w.Id == l);
                        if (p1 != null)
                        {
                            // Notification numbers are written with command 13, one above the
                            // command used to read them.
                            if (od == null || (p1.Number != p2.Number)) WriteString(l, p1.Number, 13);
                        }
                        l++;
                    }

                    if (!Abort) log.Info(AppResources.WritingAdministratorPhones);
                    l = 1;
                    while (l <= cd.AdministratorPhoneCapacity)
                    {
                        Progress++;
                        if (Abort) break;

                        PhoneNumber p1 = cd.AdministratorPhoneNumbers.FirstOrDefault(w => w.Id == l);
                        PhoneNumber p2 = od?.AdministratorPhoneNumbers.FirstOrDefault(w => w.Id == l);
                        if (p1 != null)
                        {
                            // Administrator numbers are written with command 15.
                            if (od == null || (p1.Number != p2.Number)) WriteString(l, p1.Number, 15);
                        }
                        l++;
                    }

                    if (!Abort) log.Info(AppResources.WritingNotificationEmails);
                    l = 1;
                    while (l <= cd.NotificationEmailCapacity)
                    {
                        Progress++;
                        if (Abort) break;

                        Email e1 = cd.NotificationEmails.FirstOrDefault(w => w.Id == l);
                        Email e2 = od?.NotificationEmails.FirstOrDefault(w => w.Id == l);
                        if (e1 != null)
                        {
                            // Notification emails are written with command 17.
                            if (od == null || (e1.EmailAddress != e2.EmailAddress)) WriteString(l, e1.EmailAddress, 17);
                        }
                        l++;
                    }
                    #endregion


                }
                #region Scenarios 

                // Scenarios sit outside the OtherSettings block, so they are written whenever
                // Scenarios is enabled, even with OtherSettings off.
                if (Global.AppSettings.Scenarios)
                {
                    log.Info(AppResources.WritingScenarios);
                    byte l = 1;
                    while (l <= cd.ScenarioCapacity)
                    {
                        if (Abort) break;
                        Progress++;

                        Scenario s = cd.Scenarios.FirstOrDefault(w => w.Id == l);
                        // od?. yields null when there is no snapshot; the od == null checks below
                        // keep s1 from being dereferenced in that case.
                        Scenario s1 = od?.Scenarios.FirstOrDefault(w => w.Id == l);
                        if (s != null)
                        {
                            log.Info($"{AppResources.WritingScenario} Id:{l}");
                            // The name is written on its own with command 26, only when it
                            // differs, independent of the items.
                            if (od == null || (s.Name != s1.Name)) WriteString(l, s.Name, 26);

                            // Any difference reported by Scenario.Equals rewrites all items of the
                            // scenario: it is first cleared with DeleteScenario and then refilled
                            // from item 1.
                            if (od == null || (!s.Equals(s1)))
                            {
                                // Clearing first stops slots past the new end marker from keeping
                                // old items. If the delete fails while Abort is clear, its
                                // exception ends the write before any item is sent.
                                DeleteScenario(l);
                                byte r = 1;
                                while (r <= cd.ScenarioItemCapacity)
                                {
                                    Progress++;
                                    ScenarioItem si = s.Items.FirstOrDefault(w => w.Id == r);
                                    if (si != null)
                                    {
                                        if (Abort) break;
                                        // Items go out in Id order, and the Disabled item that
                                        // ends the scenario is itself written before the loop
                                        // stops.
                                        WriteScenarioItem(si);

                                        if (si.Command == ScenarioCommands.Disabled)
                                        {
                                            // Same catch-up as on the read side: the slots that
                                            // will not be written are added to Progress at once.
                                            Progress += cd.ScenarioItemCapacity - r;
                                            break;
                                        }
                                    }
                                    r++;
                                }
                            }
                        }
                        l++;
                    }
                }
                #endregion

                #region Digital Inputs

                if (Global.AppSettings.DigitalInputs)
                {
                    log.Info(AppResources.WritingDigitalInputs);
                    byte l = 1;
                    while (l <= cd.MaxDigitalInputCapacity)
                    {
                        if (Abort) break;
                        Progress++;

                        log.Info($"{AppResources.WritingDigitalInputs} : {l}");
                        DigitalInput d1 = cd.DigitalInputs.FirstOrDefault(w => w.Id == l);
                        DigitalInput d2 = od?.DigitalInputs.FirstOrDefault(w => w.Id == l);
                        if (d1 != null)
                        {
                            // Only the name is sent, with command 19, but the decision uses
                            // DigitalInput.Equals on the whole object, so the name is rewritten
                            // whenever Equals reports any difference.
                            if (od == null || (!d1.Equals(d2))) WriteString(l, d1.Name, 19);
                        }
                        l++;

                    }
                }
                #endregion

                #region Relays 

                if (Global.AppSettings.Relays)
                {
                    log.Info(AppResources.WritingRelays);
                    byte l = 1;
                    while (l <= cd.MaxRelayCapacity)
                    {
                        if (Abort) break;
                        Progress++;

                        log.Info($"{AppResources.WritingRelays} : {l}");
                        Relay r1 = cd.Relays.FirstOrDefault(w => w.Id == l);
                        // The same od lookup as in the other sections, written as a conditional
                        // instead of od?.
                        Relay r2 = od == null ? null : od.Relays.FirstOrDefault(w => w.Id == l);
                        if (r1 != null)
                        {
                            // WriteRelay sends the name, pulse duration and remember-last-state
                            // flag in one frame.
                            if (od == null || (!r1.Equals(r2))) WriteRelay(r1);
                        }
                        l++;
                    }

                }

                #endregion

                #region Modbus Registers

                if (Global.AppSettings.ModbusRegisters)
                {
                    log.Info(AppResources.WritingModbusRegisters);
                    byte l = 1;
                    while (l <= cd.MaxModbusRegisterCapacity)
                    {
                        if (Abort) break;
                        Progress++;

                        log.Info($"{AppResources.WritingModbusRegisters} : {l}");
                        ModbusRegister m1 = cd.ModbusRegisters.FirstOrDefault(w => w.Id == l);
                        ModbusRegister m2 = od?.ModbusRegisters.FirstOrDefault(w => w.Id == l);
                        if (m1 != null)
                        {
                            // A register is written whole, in one frame, when Equals finds any
                            // difference.
                            if (od == null || (!m1.Equals(m2))) WriteModbusRegister(m1);
                        }
                        l++;
                    }
                }

                #endregion

                #region Alarms

                if (Global.AppSettings.Alarms)
                {
                    log.Info(AppResources.WritingAlarms);
                    byte l = 1;
                    while (l <= cd.AlarmCapacity)
                    {
                        if (Abort) break;
                        Progress++;

                        log.Info($"{AppResources.WritingAlarms} : {l}");
                        Alarm a1 = cd.Alarms.FirstOrDefault(w => w.Id == l);
                        Alarm a2 = od?.Alarms.FirstOrDefault(w => w.Id == l);
                        if (a1 != null)
                        {
                            // An alarm is likewise written whole; if cd came from ReadFromDevice,
                            // a device parameter of 0 was stored as 1 and goes back as 1.
                            if (od == null || (!a1.Equals(a2))) WriteAlarm(a1);
                        }
                        l++;
                    }
                }

                #endregion

                // Sent after every section. Unlike the other helpers it rethrows even while Abort
                // is set, so a write that was aborted ends with IsWriteSuccess false.
                SaveSettings();
                IsWriteSuccess = true;
            }
            catch (Exception ex)
            {
                // Sections after the failing step are not written, and SaveSettings is not sent.
                log.Error(ex, AppResources.ErrorDuringWriting);
                IsWriteSuccess = false;
            }
            // The completion flag, the log lines, IsBusy and Progress are set on both paths, so
            // IsWriteCompleted turns true whether the write succeeded or not.
            IsWriteCompleted = true;
            log.Trace($"{AppResources.WritedSettingsCount} : {Progress}");
            log.Info(AppResources.WritingFinished);
            IsBusy = false;
            Progress = ProgressMax;
        }

        /// <summary>
        /// Writes one scenario item in a single frame and checks the acknowledgement; failures are
        /// logged and rethrown unless Abort is set.
        /// </summary>
        private void WriteScenarioItem(ScenarioItem item)
        {
            try
            {
                //Transaction ID .....
                TransactionId++;

                log.Debug($"Writing Scenario Item, Scenario Id: {item.ScenarioId}, Item Id: {item.Id}");

                // After the scenario id in two hex digits comes a count of 04 and four type/value
                // pairs: (00, item id), (04, command), (04, Prm1) and (00, Prm2). As in every
                // frame here, the count equals the number of pairs, and the item id pair is the
                // one ReadScenarioItem sends.
                string data = $"<{TransactionId:X4};00;05;{item.ScenarioId:X2};04;00;{item.Id:X2};" +
                    "04;" + CommunicationFunctions.NumericToHex((Byte)item.Command, VariableType.UnsignedByte) + ";" +
                    "04;" + CommunicationFunctions.NumericToHex(item.Prm1, VariableType.UnsignedByte) + ";00;" +
                    CommunicationFunctions.NumericToHex(item.Prm2, VariableType.UnsignedShort) + ">";
                //Response Data Grab from Serial Port ......
                string resp = SendData(data);

                //Compose Response Command .....
                if (resp == string.Empty)
                {
                    throw new EmptyResponseException();
                }

                string[] splResponse = resp.Split(';');
                if (splResponse.Length != 5 || splResponse[2] == "FF")
                {
                    throw new ResponseFormatException();
                }

                log.Debug("Writing Scenario Item is successfull");
            }
            catch (Exception ex)
            {
                log.Error(ex, AppResources.WritingScenarioItemError);

                // With Abort set the error is swallowed and the sequence winds down through its
                // own abort checks; otherwise it propagates to WriteToDevice and fails the write.
                if (!Abort) throw ex;
            }
        }

        /// <summary>
        /// Writes a whole alarm in one frame of 18 type/value pairs (count 12 in hex), in the same
        /// order ReadAlarm decodes them from the reply.
        /// </summary>
        private void WriteAlarm(Alarm item)
        {
            try
            {
                TransactionId++;
                log.Debug($"Writing Alarm, Id: {item.Id}");

                // Type codes follow the pairing used throughout this class: 04 before bytes and
                // booleans, 00 before 16-bit values, 02 before floats and 03 before hex-encoded
                // text.
                string data = $"<{TransactionId:X4};00;0B;{item.Id:X4};12;" +
                    "04;" + CommunicationFunctions.NumericToHex((Byte)(item.Enabled == true ? 1 : 0), VariableType.UnsignedByte) + ";" +
                    "04;" + CommunicationFunctions.NumericToHex(item.Parameter, VariableType.UnsignedByte) + ";" +
                    "04;" + CommunicationFunctions.NumericToHex((Byte)item.Condition, VariableType.UnsignedByte) + ";" +
                    "02;" + CommunicationFunctions.NumericToHex((float)item.SmallerThan, VariableType.Float) + ";" +
                    "02;" + CommunicationFunctions.NumericToHex((float)item.GreaterThan, VariableType.Float) + ";" +
                    "02;" + CommunicationFunctions.NumericToHex(item.Hysteresis, VariableType.Float) + ";" +
                    "00;" + CommunicationFunctions.NumericToHex(item.Duration, VariableType.UnsignedShort) + ";" +
                    "00;" + CommunicationFunctions.NumericToHex(item.RepeatAlarmDuration, VariableType.UnsignedShort) + ";" +
                    "00;" + CommunicationFunctions.NumericToHex(item.WaitingDuration, VariableType.UnsignedShort) + ";" +
                    "00;" + CommunicationFunctions.NumericToHex(item.SendSmsPhones, VariableType.UnsignedShort) + ";" +
                    "00;" + CommunicationFunctions.NumericToHex(item.PhoneCallPhones, VariableType.UnsignedShort) + ";" +
                    "04;" + CommunicationFunctions.NumericToHex(Convert.ToByte(item.FinishAtAnyAnswer), VariableType.UnsignedByte) + ";" +
                    "00;" + CommunicationFunctions.NumericToHex(item.SendEmailAddresses, VariableType.UnsignedShort) + ";" +
                    "03;" + CommunicationFunctions.StringToHex(item.EmailSubject) + ";" +
                    "03;" + CommunicationFunctions.StringToHex(item.Message) + ";" +
                    "00;" + CommunicationFunctions.NumericToHex(item.ScenarioWaitingDuration, VariableType.UnsignedShort) + ";" +
                    "04;" + CommunicationFunctions.NumericToHex(item.Scenario, VariableType.UnsignedByte) + ";" +
                    "04;" + CommunicationFunctions.NumericToHex(Convert.ToByte(item.Buzzer), VariableType.UnsignedByte) + ">";

                //Response Data Grab from Serial Port ......
                string resp = SendData(data);

                //Compose Response Command .....
                if (resp == string.Empty)
                {
                    throw new EmptyResponseException();
                }

                string[] splResponse = resp.Split(';');
                if (splResponse.Length != 5 || splResponse[2] == "FF")
                {
                    throw new ResponseFormatException();
                }

                log.Debug($"Writing Alarm Id: {item.Id} is successfull");
            }
            catch (Exception ex)
            {
                log.Error(ex, AppResources.WritingAlarmError);
                if (!Abort) throw ex;
            }
        }

        /// <summary>
        /// Writes one Modbus register definition as ten type/value pairs (count 0A), in the order
        /// ReadModbusRegister reads them back.
        /// </summary>
        private void WriteModbusRegister(ModbusRegister item)
        {
            try
            {
                //Transaction ID .....
                TransactionId++;

                log.Debug($"Writing Modbus Register , Id: {item.Id}");

                // Enum fields go out as their byte values; ReadModbusRegister clamps out-of-range
                // codes when reading, but nothing is clamped here.
                string data = $"<{TransactionId:X4};00;09;{item.Id:X2};0A;" +
                    "03;" + CommunicationFunctions.StringToHex(item.Name) + ";" +
                    "04;" + CommunicationFunctions.NumericToHex(item.Address, VariableType.UnsignedByte) + ";" +
                    "00;" + CommunicationFunctions.NumericToHex(item.Register, VariableType.UnsignedShort) + ";" +
                    "04;" + CommunicationFunctions.NumericToHex((Byte)item.DataType, VariableType.UnsignedByte) + ";" +
                    "04;" + CommunicationFunctions.NumericToHex((Byte)item.Command, VariableType.UnsignedByte) + ";" +
                    "02;" + CommunicationFunctions.NumericToHex(item.Multiplier, VariableType.Float) + ";" +
                    "02;" + CommunicationFunctions.NumericToHex(item.Offset, VariableType.Float) + ";" +
                    "00;" + CommunicationFunctions.NumericToHex(item.BitMask, VariableType.UnsignedShort) + ";" +
                    "04;" + CommunicationFunctions.NumericToHex(item.DecimalPoints, VariableType.UnsignedByte) + ";" +
                    "03;" + CommunicationFunctions.StringToHex(item.Unit) + ">";

                //Response Data Grab from Serial Port ......
                string resp = SendData(data);

                //Compose Response Command .....
                if (resp == string.Empty)
                {
                    throw new EmptyResponseException();
                }

                string[] splResponse = resp.Split(';');
                if (splResponse.Length != 5 || splResponse[2] == "FF")
                {
                    throw new ResponseFormatException();
                }

                log.Debug($"Writing Modbus Register Id: {item.Id} is successfull");
            }
            catch (Exception ex)
            {
                log.Error(ex, AppResources.WritingModbusError);
                if (!Abort) throw ex;
            }
        }

        /// <summary>
        /// Writes a relay's name, pulse duration and remember-last-state as three pairs, matching
        /// the three pairs ReadRelay decodes at fields 6, 8 and 10.
        /// </summary>
        private void WriteRelay(Relay item)
        {
            try
            {
                TransactionId++;

                log.Debug($"Writing Relay , Id: {item.Id}");

                string data = $"<{TransactionId:X4};00;15;{item.Id:X4};03;03;{CommunicationFunctions.StringToHex(item.Name)};" +
                    "00;" + CommunicationFunctions.NumericToHex(item.PulseDuration, VariableType.UnsignedShort) + ";" +
                    "04;" + CommunicationFunctions.NumericToHex(Convert.ToByte(item.RememberLastState), VariableType.UnsignedByte) + ">";
                //Response Data Grab from Serial Port......
                string resp = SendData(data);

                //Compose Response Command .....
                if (resp == string.Empty)
                {
                    throw new EmptyResponseException();
                }

                string[] splResponse = resp.Split(';');
                if (splResponse.Length != 5 || splResponse[2] == "FF")
                {
                    throw new ResponseFormatException();
                }

                log.Debug($"Writing Relay Id: {item.Id} is successfull");
            }
            catch (Exception ex)
            {
                log.Error(ex, AppResources.WritingRelayError);
                if (!Abort) throw ex;
            }
        }

        /// <summary>
        /// Writes one text setting as a single pair of type 03. The command defaults to 01 for
        /// single settings; list entries pass the list's write command and use settingId as the
        /// slot number.
        /// </summary>
        private void WriteString(int settingId, string data, byte command = 0x01)
        {
            try
            {
                //Transaction ID .....
                TransactionId++;

                // WriteString(3, "x", 13) with TransactionId 0x0020 before the call sends
                // <0021;00;0D;0003;01;03;...> with the StringToHex result as the value.
                log.Debug($"Writing String Command:{command:X2} , Id: {settingId}");

                //Data... 
                string _data = $"<{TransactionId:X4};00;{command:X2};{settingId:X4};01;" +
                    "03;" + CommunicationFunctions.StringToHex(data) + ">";
                //Response Data Grab from Serial Port
                string resp = SendData(_data);

                //Compose Response Command
                if (resp == string.Empty)
                {
                    throw new EmptyResponseException();
                }

                string[] splResponse = resp.Split(';');
                if (splResponse.Length != 5 || splResponse[2] == "FF")
                {
                    throw new ResponseFormatException();
                }

                log.Debug($"Writing String Setting ID: {settingId} is successfull");
            }
            catch (Exception ex)
            {
                log.Error(ex, AppResources.WritingStringEror);
                if (!Abort) throw ex;
            }
        }

        /// <summary>
        /// Sends the frame &lt;TTTT;00;FD;01;00&gt;, which has no pairs, and checks for a plain
        /// acknowledgement.
        /// </summary>
        private void SaveSettings()
        {
            try
            {
                TransactionId++;
                log.Debug("Save Settings Command");

                //Data... 
                string data = $"<{TransactionId:X4};00;FD;01;00>";
                //Response Data Grab from Serial Port.....
                string resp = SendData(data);

                //Compose Response Command .....
                if (resp == string.Empty)
                {
                    throw new EmptyResponseException();
                }

                string[] splResponse = resp.Split(';');
                if (splResponse.Length != 5 || splResponse[2] == "FF")
                {
                    throw new ResponseFormatException();
                }

                log.Debug("Settings Saved");
            }
            catch (Exception ex)
            {
                log.Error(ex, AppResources.SaveSettingsCommandError);
                // Rethrows even when Abort is set, so WriteToDevice reports failure whenever this
                // step gets no acknowledgement.
                throw ex;
            }
        }

        /// <summary>
        /// Clears one scenario on the device with command 06 and the scenario number as two hex
        /// digits, so scenario 5 becomes &lt;TTTT;00;06;05;00&gt;.
        /// </summary>
        private void DeleteScenario(int Id)
        {
            try
            {
                TransactionId++;
                log.Debug($"Delete Scenario {Id}");

                //Data... 
                string data = $"<{TransactionId:X4};00;06;{Id:X2};00>";
                //Response Data Grab from Serial Port.....
                string resp = SendData(data);

                //Compose Response Command .....
                if (resp == string.Empty)
                {
                    throw new EmptyResponseException();
                }

                string[] splResponse = resp.Split(';');
                if (splResponse.Length != 5 || splResponse[2] == "FF")
                {
                    throw new ResponseFormatException();
                }

                log.Debug("Scenario Deleted.");
            }
            catch (Exception ex)
            {
                log.Error(ex, AppResources.DeletingScenarioError);
                if (!Abort) throw ex;
            }
        }

        /// <summary>
        /// Sends command 07 with id 01 and no pairs, and handles the reply in the same way as
        /// DeleteScenario.
        /// </summary>
        private void DeleteScenarios()
        {
            try
            {
                TransactionId++;
                log.Debug("Delete All Scenarios");

                //Data... 
                string data = $"<{TransactionId:X4};00;07;01;00>";
                //Response Data Grab from Serial Port.....
                string resp = SendData(data);

                //Compose Response Command .....
                if (resp == string.Empty)
                {
                    throw new EmptyResponseException();
                }

                string[] splResponse = resp.Split(';');
                if (splResponse.Length != 5 || splResponse[2] == "FF")
                {
                    throw new ResponseFormatException();
                }

                log.Debug("Scenarios Deleted.");
            }
            catch (Exception ex)
            {
                log.Error(ex, AppResources.DeletingScenariosError);
                if (!Abort) throw ex;
            }
        }

        /// <summary>
        /// Reads one text value: the request carries a count of 01 and the pair (03, 00), and the
        /// reply must have seven fields, the hex-encoded text being the last.
        /// </summary>
        private string ReadString(int id, byte command = 0x00)
        {
            try
            {
                TransactionId++;

                // ReadString(35) with TransactionId 0x0041 before the call sends
                // <0042;00;00;0023;01;03;00>.
                log.Debug($"Read Command {command:X2} Id: {id}");

                //Start Address 
                string rq = $"<{TransactionId:X4};00;{command:X2};{id:X4};01;03;00>";

                string data = SendData(rq);

                if (data == string.Empty)
                {
                    throw new EmptyResponseException();
                }

                string[] splRes = data.Split(';');
                // Seven fields are the five header fields plus one pair. A five-field error reply
                // fails here as a format error, whereas ReadNumeric accepts it as zero.
                if (splRes.Length != 7)
                {
                    throw new ResponseFormatException();
                }

                string result = CommunicationFunctions.HexToString(splRes[6]);

                log.Debug($"Readed Command {command:X2} Id ({id}) = {result}");
                return result;
            }
            catch (Exception ex)
            {
                log.Error(ex, AppResources.ReadingStringError);
                // With Abort set the caller gets an empty string; ReadFromDevice stores it only
                // when the abort happened during this very call.
                if (!Abort) throw ex;
                return string.Empty;
            }
        }

        /// <summary>
        /// Reads one numeric value and returns it boxed as the type vType selects. A normal request
        /// carries one pair whose type code comes from CommunicationFunctions.ToStr; with
        /// noParameter the frame has a zero count and no pair, as the live input, relay and
        /// register reads use.
        /// </summary>
        private object ReadNumeric(int id, VariableType vType = VariableType.UnsignedShort, byte command = 0x00, bool noParameter = false)
        {
            try
            {
                string rq = string.Empty;
                TransactionId++;

                log.Debug($"Read Command {command:X2} Id: {id}");

                //Start Address 
                if (!noParameter)
                {
                    rq = $"<{TransactionId:X4};00;{command:X2};{id:X4};01;{CommunicationFunctions.ToStr(vType)};00>";
                }
                else
                {
                    rq = $"<{TransactionId:X4};00;{command:X2};{id:X4};00>";
                }

                //Response Data Grab from Serial Port
                string data = SendData(rq);

                if (data == string.Empty)
                {
                    throw new EmptyResponseException();
                }

                string[] splRes = data.Split(';');
                // A five-field reply with FF or FE in the third field is accepted as the value
                // zero with a warning, so such a reply reads as 0 instead of ending the sequence.
                if (splRes.Length == 5)
                {
                    if (splRes[2] == "FF" || splRes[2] == "FE")
                    {
                        log.Warn(AppResources.ResponseErrorAcceptedZero);
                        return CommunicationFunctions.HexToNumeric("00", vType);
                    }
                }

                // Any other length, including a five-field reply without FF or FE, is a format
                // error.
                if (splRes.Length != 7)
                {
                    throw new ResponseFormatException();
                }

                object result = CommunicationFunctions.HexToNumeric(splRes[6], vType);

                log.Debug($"Readed Command {command:X2} Id ({id}) = {result}");
                return result;
            }
            catch (Exception ex)
            {
                log.Error(ex, AppResources.ReadingNumericError);
                if (!Abort) throw ex;
                // With Abort set the caller gets null, which the Convert calls in ReadFromDevice
                // turn into 0 or false.
                return null;
            }
        }

        /// <summary>
        /// Reads a relay record with command 14, the relay number as two hex digits and no pairs.
        /// The reply must hold three pairs (eleven fields): name at field 6, pulse duration at 8
        /// and the remember flag at 10.
        /// </summary>
        private Relay ReadRelay(byte id)
        {
            try
            {
                TransactionId++;

                Relay result = new Relay() { Id = id };

                log.Debug($"Read Relay Id: {id}");

                //Start Address ............. 
                string rq = $"<{TransactionId:X4};00;14;{id:X2};00>";

                string data = SendData(rq);

                if (data == string.Empty)
                {
                    throw new EmptyResponseException();
                }

                string[] splRes = data.Split(';');
                if (splRes.Length != 11)
                {
                    throw new ResponseFormatException();
                }

                result.Name = CommunicationFunctions.HexToString(splRes[6]);
                result.PulseDuration = Convert.ToUInt16(CommunicationFunctions.HexToNumeric(splRes[8], VariableType.UnsignedShort));
                result.RememberLastState = Convert.ToBoolean(CommunicationFunctions.HexToNumeric(splRes[10], VariableType.UnsignedByte));

                log.Debug($"Readed Relay  Id:{id} , Name:{result.Name} , Pulse D.:{result.PulseDuration} , S.Mode:{result.RememberLastState}");
                return result;
            }
            catch (Exception ex)
            {
                log.Error(ex, AppResources.ReadingRelayError);
                if (!Abort) throw ex;
                return null;
            }
        }

        /// <summary>
        /// Reads a register definition with command 08; the reply must carry ten pairs (25 fields),
        /// decoded from the even fields 6 to 24.
        /// </summary>
        private ModbusRegister ReadModbusRegister(byte id)
        {
            try
            {
                TransactionId++;
                ModbusRegister result = new ModbusRegister()
                {
                    Id = id
                };

                log.Debug($"Read Modbus Register Id: {id}");

                //Start Address ............. 
                string rq = $"<{TransactionId:X4};00;08;{id:X2};00>";

                //Response Data Grab from Serial Port
                string data = SendData(rq);

                if (data == string.Empty)
                {
                    throw new EmptyResponseException();
                }

                string[] splRes = data.Split(';');
                if (splRes.Length != 25)
                {
                    throw new ResponseFormatException();
                }

                result.Name = CommunicationFunctions.HexToString(splRes[6]);
                result.Address = Convert.ToByte(CommunicationFunctions.HexToNumeric(splRes[8], VariableType.UnsignedByte));
                result.Register = Convert.ToUInt16(CommunicationFunctions.HexToNumeric(splRes[10], VariableType.UnsignedShort));
                Byte dt = Convert.ToByte(CommunicationFunctions.HexToNumeric(splRes[12], VariableType.UnsignedByte));
                // Data type codes above the numeric value of SwappedFloat fall back to
                // UnsignedInteger; codes at or below it are cast as they are.
                if (dt > (byte)ModbusDataTypes.SwappedFloat)
                {
                    result.DataType = ModbusDataTypes.UnsignedInteger;
                }
                else
                {
                    result.DataType = (ModbusDataTypes)dt;
                }

                Byte cm = Convert.ToByte(CommunicationFunctions.HexToNumeric(splRes[14], VariableType.UnsignedByte));
                // Command codes above the numeric value of ReadInputRegisters0x04 fall back to
                // ReadHoldingRegisters0x03; codes at or below it are cast as they are.
                if (cm > (byte)ModbusCommands.ReadInputRegisters0x04)
                {
                    result.Command = ModbusCommands.ReadHoldingRegisters0x03;
                }
                else
                {
                    result.Command = (ModbusCommands)cm;
                }
                result.Multiplier = (float)CommunicationFunctions.HexToNumeric(splRes[16], VariableType.Float);
                result.Offset = (float)CommunicationFunctions.HexToNumeric(splRes[18], VariableType.Float);
                result.BitMask = Convert.ToUInt16(CommunicationFunctions.HexToNumeric(splRes[20], VariableType.UnsignedShort));
                result.DecimalPoints = Convert.ToByte(CommunicationFunctions.HexToNumeric(splRes[22], VariableType.UnsignedByte));
                result.Unit = CommunicationFunctions.HexToString(splRes[24]);

                log.Debug($"Readed Modbus Register Id:{id}, Name:{result.Name}, Adr:{result.Address}, Reg:{result.Register}, " +
                    $"D.Type:{result.DataType}, Cmd:{result.Command}, Mult:{result.Multiplier}, Offset:{result.Offset}, " +
                    $"Mask:{result.BitMask}, Dec.Point:{result.DecimalPoints}, Unit:{result.Unit}");
                return result;
            }
            catch (Exception ex)
            {
                log.Error(ex, AppResources.ReadingModbusError);
                if (!Abort) throw ex;
                return null;
            }
        }

        /// <summary>
        /// Reads an alarm with command 0A; the reply must carry 18 pairs (41 fields), decoded from
        /// the even fields 6 to 40 in the order WriteAlarm sends them.
        /// </summary>
        private Alarm ReadAlarm(byte id)
        {
            try
            {
                TransactionId++;

                Alarm result = new Alarm() { Id = id };

                log.Debug($"Read Alarm Id: {id}");

                //Start Address ............. 
                string rq = $"<{TransactionId:X4};00;0A;{id:X2};00>";

                //Response Data Grab from Serial Port
                string data = SendData(rq);

                if (data == string.Empty)
                {
                    throw new EmptyResponseException();
                }

                string[] splRes = data.Split(';');
                if (splRes.Length != 41)
                {
                    throw new ResponseFormatException();
                }

                // Enabled is true only for exactly 1, whereas the other flags use
                // Convert.ToBoolean, which is true for any non-zero byte.
                result.Enabled = Convert.ToByte(CommunicationFunctions.HexToNumeric(splRes[6], VariableType.UnsignedByte)) == 1;
                result.Parameter = Convert.ToByte(CommunicationFunctions.HexToNumeric(splRes[8], VariableType.UnsignedByte));
                Byte condition = Convert.ToByte(CommunicationFunctions.HexToNumeric(splRes[10], VariableType.UnsignedByte));
                // Condition codes above the numeric value of Except fall back to Greater.
                if (condition > (byte)AlarmCondition.Except)
                {
                    result.Condition = AlarmCondition.Greater;
                }
                else
                {
                    result.Condition = (AlarmCondition)condition;
                }
                result.SmallerThan = (float)CommunicationFunctions.HexToNumeric(splRes[12], VariableType.Float);
                result.GreaterThan = (float)CommunicationFunctions.HexToNumeric(splRes[14], VariableType.Float);
                result.Hysteresis = (float)CommunicationFunctions.HexToNumeric(splRes[16], VariableType.Float);
                result.Duration = Convert.ToUInt16(CommunicationFunctions.HexToNumeric(splRes[18], VariableType.UnsignedShort));
                result.RepeatAlarmDuration = Convert.ToUInt16(CommunicationFunctions.HexToNumeric(splRes[20], VariableType.UnsignedShort));
                result.WaitingDuration = Convert.ToUInt16(CommunicationFunctions.HexToNumeric(splRes[22], VariableType.UnsignedShort));
                result.SendSmsPhones = Convert.ToUInt16(CommunicationFunctions.HexToNumeric(splRes[24], VariableType.UnsignedShort));
                result.PhoneCallPhones = Convert.ToUInt16(CommunicationFunctions.HexToNumeric(splRes[26], VariableType.UnsignedShort));
                result.FinishAtAnyAnswer = Convert.ToBoolean(CommunicationFunctions.HexToNumeric(splRes[28], VariableType.UnsignedByte));
                result.SendEmailAddresses = Convert.ToUInt16(CommunicationFunctions.HexToNumeric(splRes[30], VariableType.UnsignedShort));
                result.EmailSubject = CommunicationFunctions.HexToString(splRes[32]);
                result.Message = CommunicationFunctions.HexToString(splRes[34]);
                result.ScenarioWaitingDuration = Convert.ToUInt16(CommunicationFunctions.HexToNumeric(splRes[36], VariableType.UnsignedShort));
                result.Scenario = Convert.ToByte(CommunicationFunctions.HexToNumeric(splRes[38], VariableType.UnsignedByte));
                result.Buzzer = Convert.ToBoolean(CommunicationFunctions.HexToNumeric(splRes[40], VariableType.UnsignedByte));

                log.Debug($"Readed Alarm Id:{id}, Prm.:{result.Parameter},Condition:{result.Condition}, <:{result.SmallerThan}, >:{result.GreaterThan}, " +
                    $"Hysteresis:{result.Hysteresis} " +
                    $"Durations:{result.Duration},{result.RepeatAlarmDuration},{result.WaitingDuration}, " +
                    $"Notifications:{result.SendSmsPhones},{result.PhoneCallPhones},{result.SendEmailAddresses}, " +
                    $"Subject:{result.EmailSubject}, Message:{result.Message}, Scenario:{result.Scenario}, ScenarioWaitingDuration:{result.ScenarioWaitingDuration}, " +
                    $"Buzzer:{result.Buzzer}, FinishAtAnyAnswer:{result.FinishAtAnyAnswer}");

                return result;
            }
            catch (Exception ex)
            {
                log.Error(ex, AppResources.ReadingAlarmError);
                if (!Abort) throw ex;
                return null;
            }
        }

        /// <summary>
        /// Reads one scenario item. The result starts as a Disabled item with zero parameters; an
        /// FF or FE error reply returns it with Id set to 0, which ReadFromDevice treats as the end
        /// of the scenario.
        /// </summary>
        private ScenarioItem ReadScenarioItem(byte scenarioId, byte itemId)
        {
            try
            {
                TransactionId++;

                ScenarioItem result = new ScenarioItem()
                {
                    Id = itemId,
                    ScenarioId = scenarioId,
                    Command = ScenarioCommands.Disabled,
                    Prm1 = 0,
                    Prm2 = 0
                };

                // The request carries the scenario as two hex digits, a count of 01 and the pair
                // (00, item id), so scenario 2 item 7 gives <TTTT;00;04;02;01;00;07>. The reply
                // repeats that pair and adds three more, 13 fields in all.
                log.Debug($"Read Scenario Item Scenario: {scenarioId}, Item :{itemId}");

                //Start Address ............. 
                string rq = $"<{TransactionId:X4};00;04;{scenarioId:X2};01;00;{itemId:X2}>";

                //Response Data Grab from Serial Port.....
                string data = SendData(rq);

                if (data == string.Empty)
                {
                    throw new EmptyResponseException();
                }

                string[] splRes = data.Split(';');
                if (splRes.Length == 5)
                {
                    if (splRes[2] == "FF" || splRes[2] == "FE")
                    {
                        result.Id = 0;
                        log.Warn($"{AppResources.ResponseErrorAcceptedScenarioEnd}. ({itemId})");
                        return result;
                    }
                }
                if (splRes.Length != 13)
                {
                    throw new ResponseFormatException();
                }
                Byte cm = Convert.ToByte(CommunicationFunctions.HexToNumeric(splRes[8], VariableType.UnsignedByte));
                // Command codes above the numeric value of CancelScenario become Disabled, which
                // also makes ReadFromDevice stop reading that scenario.
                if (cm > (byte)ScenarioCommands.CancelScenario)
                {
                    result.Command = ScenarioCommands.Disabled;
                }
                else
                {
                    result.Command = (ScenarioCommands)cm;
                }
                result.Prm1 = Convert.ToByte(CommunicationFunctions.HexToNumeric(splRes[10], VariableType.UnsignedByte));
                result.Prm2 = Convert.ToUInt16(CommunicationFunctions.HexToNumeric(splRes[12], VariableType.UnsignedShort));

                log.Debug($"Readed Scenario Item Scenario:{scenarioId}, ItemId.:{itemId}, Cmd:{result.Command}, " +
                    $"Prm1:{result.Prm1}, Prm2:{result.Prm2}");
                return result;
            }
            catch (Exception ex)
            {
                log.Error(ex, AppResources.ReadingScenarioItemError);
                if (!Abort) throw ex;
                return null;
            }
        }

        /// <summary>
        /// Writes one numeric setting as a single pair, with the type code from
        /// CommunicationFunctions.ToStr and the value from NumericToHex. Unlike the other write
        /// helpers it never rethrows: a failed or rejected write is only logged, WriteToDevice
        /// carries on, and the write can still end with IsWriteSuccess true.
        /// </summary>
        private void WriteNumeric(int settingId, object data, VariableType vType = VariableType.UnsignedShort)
        {
            try
            {
                TransactionId++;
                log.Debug($"Writing Numeric Setting ID: {settingId}");

                // WriteNumeric(29, 500) with TransactionId 0x0030 before the call starts
                // <0031;00;01;001D;01; and continues with the type code and the hex encoding of
                // 500.
                string _data = $"<{TransactionId:X4};00;01;{settingId:X4};01;{CommunicationFunctions.ToStr(vType)};{CommunicationFunctions.NumericToHex(data, vType)}>";
                //Response Data Grab from Serial Port.....
                string resp = SendData(_data);

                //Compose Response Command .....
                if (resp == string.Empty)
                {
                    throw new EmptyResponseException();
                }

                string[] splResponse = resp.Split(';');
                if (splResponse.Length != 5 || splResponse[2] == "FF")
                {
                    throw new ResponseFormatException();
                }

                log.Debug($"Writing String Setting ID: {settingId} is successfull");
            }
            catch (Exception ex)
            {
                log.Error(ex, AppResources.WritingNumericError);
            }
        }

        /// <summary>
        /// Completes the accept that Connect started: stores the device socket in CS with the same
        /// buffer sizes and timeouts as the listener and switches the state to Connected. Errors,
        /// such as the one EndAccept raises after Disconnect has closed the listener, are swallowed
        /// and leave the state unchanged.
        /// </summary>
        private void OnSocketAccepted(IAsyncResult result)
        {
            if (SS == null) { return; }
            try
            {
                // No further BeginAccept is issued here, so only this one device is served on the
                // listener.
                CS = SS.EndAccept(result);
                CS.ReceiveBufferSize = 2048;
                CS.SendBufferSize = 2048;
                CS.ReceiveTimeout = connectionSettings.ReadTimeOut;
                CS.SendTimeout = connectionSettings.WriteTimeOut;
                CS.NoDelay = true;
                CS.Ttl = 42;

                // Connected is only set here in TCP mode, so reads and writes over TCP have to
                // wait until this callback has run.
                ConnectionState = ConnectionStates.Connected;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Passes a finished frame to the transport for the configured connection type; both return
        /// the reply without its angle brackets, or an empty string when nothing was accepted.
        /// </summary>
        private string SendData(string request)
        {
            if (connectionSettings.ConnectionType == ConnectionTypes.TcpServer)
            {
                return SendTcpData(request);
            }
            else
            {
                return SendSerialData(request);
            }
        }

        /// <summary>
        /// Sends the frame on CS and polls for the reply, trying up to three times while the reply
        /// is empty or carries another transaction ID; after three failed attempts it sets Abort.
        /// </summary>
        private string SendTcpData(string request)
        {
            // One attempt: drop stale bytes, send the frame as UTF-8, then collect incoming text
            // until a '>' arrives, ReadTimeOut milliseconds pass or Abort is set.
            string Send(string rq)
            {
                //Clean Background.
                byte[] buffer = new byte[1024];
                try
                {
                    // Bytes left from an earlier exchange are read and discarded so they cannot be
                    // taken for this reply; errors during this cleanup are ignored.
                    if (CS.Available > 0)
                    {
                        Array.Resize(ref buffer, CS.Available);
                        CS.Receive(buffer, 0, buffer.Length, SocketFlags.None);
                    }
                    Array.Clear(buffer, 0, buffer.Length);
                }
                catch (Exception)
                {
                }

                try
                {
                    log.Trace($"==>\t{rq}");
                    Array.Clear(buffer, 0, buffer.Length);
                    byte[] bytesToSend = System.Text.Encoding.UTF8.GetBytes(rq);
                    CS.Send(bytesToSend, SocketFlags.None);

                    DateTime startTime = DateTime.Now;
                    string RawData = string.Empty;
                    int elapsedTime = 0;

                    do
                    {
                        if (Abort) { break; }

                        // Elapsed time runs from just after the send; with ReadTimeOut 1000 the
                        // loop gives up about a second later and returns whatever partial text it
                        // has, which may be empty.
                        elapsedTime = (int)((DateTime.Now - startTime).TotalMilliseconds);
                        Thread.Sleep(3); //Don't Abuse the CPU Cycles....
                        if (CS.Available != 0)
                        {
                            // The buffer is resized to exactly the available byte count each time,
                            // so GetString decodes only fresh bytes, and the chunks are appended
                            // to RawData.
                            Array.Resize(ref buffer, CS.Available);
                            CS.Receive(buffer, 0, buffer.Length, SocketFlags.None);

                            RawData += System.Text.Encoding.UTF8.GetString(buffer);
                            // Stops at the first chunk containing '>'; anything after it in the
                            // same chunk stays in RawData.
                            if (RawData.Contains(">")) { break; }
                        }

                    } while (elapsedTime < connectionSettings.ReadTimeOut);

                    log.Trace($"<==\t{RawData}");

                    // Only leading '<' and trailing '>' characters are removed; a reply cut off by
                    // the timeout keeps whatever it had.
                    RawData = RawData.TrimStart("<".ToCharArray()).TrimEnd(">".ToCharArray());
                    return RawData;
                }
                catch (SocketException ex)
                {
                    log.Error(ex, AppResources.TimeoutException);
                    throw ex;
                }
                catch (Exception ex)
                {
                    log.Error(ex, AppResources.TimeoutException);
                    throw ex;
                }
            }

            string recievedData = string.Empty;
            int lc = 0;
            // Characters 1 to 4 of the request are its transaction ID, right after the '<'.
            string rqTID = request.Substring(1, 4);
            string rcTID = string.Empty;
            try
            {
                // At most three attempts; if Abort is already set, the loop is skipped and nothing
                // is sent.
                while (lc < 3 && !Abort) //if Response is Empty, Resend Data at Max 3 times.....
                {
                    lc++;
                    if (recievedData != string.Empty)
                    {
                        break;
                    }
                    else
                    {
                        recievedData = Send(request);
                        // Check for Transaction ID
                        if (recievedData != string.Empty && recievedData.Length > 5)
                        {
                            // Replies of five characters or fewer are not ID-checked: rcTID stays
                            // empty and the reply is accepted as it is.
                            rcTID = recievedData.Substring(0, 4);
                        }
                        // A reply with another transaction ID, such as a late answer to an earlier
                        // request, is dropped and the request is sent again.
                        if (rqTID != rcTID && rcTID != string.Empty)
                        {
                            log.Warn($"Transaction ID Mismatch");
                            recievedData = string.Empty;
                            rcTID = string.Empty;
                        }
                        if (recievedData != string.Empty) { break; }

                        log.Warn("Empty Response or Transaction ID Mismatch");
                    }
                }

                // Three attempts without an accepted reply set Abort, which makes every later
                // SendData return empty until a sequence start clears the flag.
                if (lc == 3 && recievedData == string.Empty)
                {
                    Abort = true;
                }
                return recievedData;
            }
            catch (Exception ex)
            {
                log.Error(ex, AppResources.Error);

                // An exception from Send, such as a socket error, lands here and returns an empty
                // string without setting Abort, so the calling helper raises
                // EmptyResponseException unless Abort is already set.
                return string.Empty;
            }
        }

        /// <summary>
        /// Serial counterpart of SendTcpData with the same three-attempt and transaction ID rules;
        /// each attempt writes the frame as a line and reads up to the next '&gt;'.
        /// </summary>
        private string SendSerialData(string request)
        {
            string Send(string rq)
            {
                string result = string.Empty;
                //Clean Background.
                try
                {
                    // Bytes still waiting from an earlier exchange are thrown away first.
                    // Otherwise ReadTo(">") would return the end of an old reply and the ID check
                    // would reject it. Mono's ReadExisting waits the whole ReadTimeout when nothing
                    // is waiting, so it is called only when there is something to read.
                    string trash = SP.BytesToRead > 0 ? SP.ReadExisting() : string.Empty;
                    if (!string.IsNullOrEmpty(trash))
                    {
                        log.Trace("Trash Data: " + trash);
                    }
                }
                catch
                {

                }

                try
                {
                    // WriteLine appends the port's NewLine after the frame, and ReadTo(">") blocks
                    // for up to ReadTimeout and consumes the '>'.
                    log.Trace($"==>\t{rq}");
                    //Communication with Device....
                    SP.WriteLine(rq);
                    // ReadTo returns the text before '>', so only the leading '<' is left to
                    // remove and the TrimEnd finds nothing.
                    result = SP.ReadTo(">").TrimStart("<".ToCharArray()).TrimEnd(">".ToCharArray());
                    log.Trace($"<==\t<{result}>");
                    //Return....
                    return result;
                }
                catch (TimeoutException ex)
                {
                    log.Error(ex, AppResources.TimeoutException);
                    // A timeout counts as an empty reply, so the outer loop sends the request
                    // again.
                    return string.Empty;
                }
                catch (Exception ex)
                {
                    log.Error(ex, AppResources.SendingDataError);
                    // Any other error, such as a closed port, leaves the attempt loop through the
                    // outer catch with an empty result and without setting Abort.
                    throw ex;
                }
            }

            string recievedData = string.Empty;
            int lc = 0;
            string rqTID = request.Substring(1, 4);
            string rcTID = string.Empty;

            try
            {
                while (lc < 3 && !Abort) //if Response is Empty, Resend Data at Max 3 times.....
                {
                    lc++;
                    if (recievedData != string.Empty)
                    {
                        break;
                    }
                    else
                    {
                        recievedData = Send(request);
                        // Check for Transaction ID
                        if (recievedData != string.Empty && recievedData.Length > 5)
                        {
                            rcTID = recievedData.Substring(0, 4);
                        }
                        if (rqTID != rcTID && rcTID != string.Empty)
                        {
                            log.Warn($"Transaction ID Mismatch");
                            recievedData = string.Empty;
                            rcTID = string.Empty;
                        }
                        if (recievedData != string.Empty) { break; }

                        log.Warn("Empty Response or Transaction ID Mismatch");
                    }
                }

                // Same rule as for TCP: three attempts without an accepted reply raise Abort.
                if (lc == 3 && recievedData == string.Empty)
                {
                    Abort = true;
                }
                return recievedData;
            }
            catch (Exception ex)
            {
                log.Error(ex, AppResources.Error);
                return string.Empty;
            }
        }

        /// <summary>
        /// One logger for the whole class: request and reply frames go to Trace, individual helper
        /// steps to Debug and sequence milestones to Info.
        /// </summary>
        private static NLog.Logger log = NLog.LogManager.GetCurrentClassLogger();
    }
}
