/*
 * Indexes the two Modbus read functions, so function 0x03 maps to 0 and 0x04 to 1.
 */
namespace Selreren.Alredor.Enums
{
    public enum ModbusCommands
    {
        ReadHoldingRegisters0x03 = 0,
        ReadInputRegisters0x04 = 1
    }
}
