namespace Selreren.Alredor.Models
{
    /// <summary>
    /// One digital input of the device.
    /// </summary>
    public class DigitalInput
    {
        public byte Id { get; set; }

        public string Name { get; set; } = string.Empty;

        /// <summary>
        /// Live state, read only when IO status is read.
        /// </summary>
        public bool Value { get; set; }

        public override bool Equals(object obj)
        {
            DigitalInput input = obj as DigitalInput;

            if (input is null)
                return false;

            return Name == input.Name;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }
}
