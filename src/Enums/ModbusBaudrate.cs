/*
 * Stores baud rates as indexes, not as rates; for example, Baud9600 is 2, not 9600.
 */
namespace Selreren.Alredor.Enums
{
    public enum ModbusBaudrate
    {
        Baud2400 = 0,
        Baud4800 = 1,
        Baud9600 = 2,
        Baud14400 = 3,
        Baud19200 = 4,
        Baud28800 = 5,
        Baud38400 = 6
    }
}
