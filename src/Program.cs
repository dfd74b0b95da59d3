/*
 * At startup, makes sure the two JSON settings files exist in the application base directory,
 * writing defaults when they are missing, and loads both into Global for the rest of the program
 * to read. It then applies the configured language culture, builds an NLog configuration with a
 * rolling file target and a target that writes into the main form's log box, and runs the main
 * form. A failure anywhere in setup is shown in a message box, and the form is started anyway.
 */
using Selreren.Alredor.Core;
using Selreren.Alredor.Models;
using Newtonsoft.Json;
using System;
using System.Globalization;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace Selreren.Alredor
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            try
            {
                // A missing file is written from a newly constructed settings object, so the reads
                // below find a file on first run.
                if (!File.Exists(AppDomain.CurrentDomain.BaseDirectory + "Config.json"))
                {
                    File.WriteAllText(AppDomain.CurrentDomain.BaseDirectory + "Config.json", JsonConvert.SerializeObject(new AppSettings()));
                }

                if (!File.Exists(AppDomain.CurrentDomain.BaseDirectory + "ConnectionSettings.json"))
                {
                    File.WriteAllText(AppDomain.CurrentDomain.BaseDirectory + "ConnectionSettings.json", JsonConvert.SerializeObject(new ConnectionSettings()));
                }

                Global.AppSettings = JsonConvert.DeserializeObject<AppSettings>(File.ReadAllText(AppDomain.CurrentDomain.BaseDirectory + "Config.json"));
                Global.ConnectionSettings = JsonConvert.DeserializeObject<ConnectionSettings>(File.ReadAllText(AppDomain.CurrentDomain.BaseDirectory + "ConnectionSettings.json"));

                // GetCultureInfo rejects null, so an unset language falls back to "en"; an unknown
                // culture name throws and ends up in the catch below.
                if (Global.AppSettings.Language == null) Global.AppSettings.Language = "en";

                var culture = CultureInfo.GetCultureInfo(Global.AppSettings.Language);
                Selreren.Alredor.Resx.AppResources.Culture = culture;
                // These are set before the main form is created so that resource lookups and
                // formatting on later threads use the chosen culture.
                CultureInfo.DefaultThreadCurrentCulture = culture;
                CultureInfo.DefaultThreadCurrentUICulture = culture;

                var config = new NLog.Config.LoggingConfiguration();

                // Logs to Log/Log.txt, archives daily into a folder named by date with rolling
                // numbers, and keeps at most 7 archive files.
                var fileTarget = new NLog.Targets.FileTarget("FileTarget")
                {
                    FileName = "${basedir}/Log/Log.txt",
                    ArchiveFileName = "${basedir}/Log/${shortdate}/${shortdate}.{#}.txt",
                    ArchiveEvery = NLog.Targets.FileArchivePeriod.Day,
                    ArchiveNumbering = NLog.Targets.ArchiveNumberingMode.Rolling,
                    MaxArchiveFiles = 7,
                    Layout = "${longdate}\t${uppercase:${level}}\t${logger}\t${threadname}\t${message}\t${exception:format=type,message,method:maxInnerExceptionLevel=5:innerFormat=shortType,message,method}",
                    KeepFileOpen = true,
                    ConcurrentWrites = true,
                    Encoding = Encoding.UTF8
                };

                // Appends to the richTextBoxLog control on frmMain, keeping 250 lines; with
                // accessory form creation off it does not open its own window.
                var rtbTarget = new NLog.Windows.Forms.RichTextBoxTarget()
                {
                    Name = "RichTextBoxTarget",
                    Layout = "${time}\t${uppercase:${level}}\t${message}\t${exception:format=type,message}",
                    ControlName = "richTextBoxLog",
                    FormName = "frmMain",
                    UseDefaultRowColoringRules = true,
                    AutoScroll = true,
                    ToolWindow = false,
                    AllowAccessoryFormCreation = false,
                    MaxLines = 250
                };

                config.AddTarget(fileTarget);
                config.AddTarget(rtbTarget);

                // With Log on, the file gets every level and the window gets Info and above;
                // otherwise both get only Warn and above.
                if (Global.AppSettings.Log)
                {
                    config.AddRuleForAllLevels(fileTarget);
                    config.AddRule(NLog.LogLevel.Info, NLog.LogLevel.Fatal, rtbTarget);
                }
                else
                {
                    config.AddRule(NLog.LogLevel.Warn, NLog.LogLevel.Fatal, fileTarget);
                    config.AddRule(NLog.LogLevel.Warn, NLog.LogLevel.Fatal, rtbTarget);
                }

                NLog.LogManager.Configuration = config;
                // Loggers created before this point, such as the static field below, would
                // otherwise keep the old rules.
                NLog.LogManager.ReconfigExistingLoggers();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

            Application.Run(new Selreren.Alredor.Forms.frmMain());
        }

        private static NLog.Logger log = NLog.LogManager.GetCurrentClassLogger();
    }
}
