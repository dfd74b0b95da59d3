namespace Selreren.Alredor.Models
{
    /// <summary>
    /// Application settings kept in Config.json beside the executable.
    /// </summary>
    public class AppSettings
    {
        public string Language { get; set; } = "en";

        /// <summary>
        /// With Log on, the log file gets every level and the log pane Info and up.
        /// </summary>
        public bool Log { get; set; } = true;

        // Sections that read and write take part in.
        public bool ModbusRegisters { get; set; } = true;
        public bool Alarms { get; set; } = true;
        public bool Scenarios { get; set; } = true;
        public bool DigitalInputs { get; set; } = true;
        public bool Relays { get; set; } = true;
        public bool IOStatus { get; set; } = true;
        public bool OtherSettings { get; set; } = true;
    }
}
