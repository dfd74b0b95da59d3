/*
 * Names three connection states, with explicit values zero through two.
 */
namespace Selreren.Alredor.Enums
{
    public enum ConnectionStates
    {
        NoConnection = 0,
        WaitingDevice = 1,
        Connected = 2
    }
}
