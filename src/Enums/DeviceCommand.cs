/*
 * Gives each device command a fixed numeric code; the values are not contiguous, so each must stay
 * exactly as written.
 */
namespace Selreren.Alredor.Enums
{
    public enum DeviceCommand
    {
        /// <summary>
        /// Only this value is written in hexadecimal; the others show their hex form in trailing
        /// comments.
        /// </summary>
        ExitSettingsMode = 0xFC,

        DeviceReset = 3,          // 0x0003
        ModemReset = 2,          // 0x0002

        FactorySettings = 31,         // 0x001F

        ResetSmsCounter = 28,         // 0x001C

        TestCall = 101,        // 0x0065

        SendTestEmail = 52,         // 0x0034

        SendTestSms = 38,         // 0x0026
    }
}
