/*
 * Gives the three Modbus parity options explicit values zero through two.
 */
namespace Selreren.Alredor.Enums
{
    public enum ModbusParity
    {
        None = 0,
        Odd = 1,
        Even = 2
    }
}
