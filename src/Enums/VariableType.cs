/*
 * Numbers eight variable types from zero, with Text placed among the numeric kinds at three.
 */
namespace Selreren.Alredor.Enums
{
    public enum VariableType
    {
        UnsignedShort = 0,
        SignedShort = 1,
        Float = 2,
        Text = 3,
        UnsignedByte = 4,
        SigneByte = 5,
        SignedInteger = 6,
        UnsignedInteger = 7
    }
}
