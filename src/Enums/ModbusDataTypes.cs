/*
 * Lists eight register data types numbered zero to seven, where the long and float kinds each also
 * have a swapped variant.
 */
namespace Selreren.Alredor.Enums
{
    public enum ModbusDataTypes
    {
        UnsignedInteger = 0,
        Integer = 1,
        UnsignedLong = 2,
        Long = 3,
        SwappedUnsignedLong = 4,
        SwappedLong = 5,
        Float = 6,
        SwappedFloat = 7
    }
}
