/*
 * Lists four alarm comparison conditions, with explicit values zero through three.
 */
namespace Selreren.Alredor.Enums
{
    public enum AlarmCondition
    {
        Smaller = 0,
        Greater = 1,
        Between = 2,
        Except = 3
    }
}
