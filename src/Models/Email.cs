namespace Selreren.Alredor.Models
{
    /// <summary>
    /// One notification e-mail address stored in the device.
    /// </summary>
    public class Email
    {
        public byte Id { get; set; }

        public string EmailAddress { get; set; } = string.Empty;
    }
}
