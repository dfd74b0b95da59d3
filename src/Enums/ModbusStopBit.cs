/*
 * Indexes the stop-bit setting, so one stop bit is 0 and two is 1.
 */
namespace Selreren.Alredor.Enums
{
    public enum ModbusStopBit
    {
        OneStopBit = 0,
        TwoStopBit = 1
    }
}
