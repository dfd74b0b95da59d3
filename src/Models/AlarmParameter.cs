namespace Selreren.Alredor.Models
{
    /// <summary>
    /// A value an alarm can watch: a digital input (its Id) or a Modbus register (100 + its Id).
    /// </summary>
    public class AlarmParameter
    {
        public byte Id { get; set; }

        public string Description { get; set; }
    }
}
