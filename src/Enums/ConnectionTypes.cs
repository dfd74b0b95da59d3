/*
 * Tells serial-port and TCP-server connections apart by explicit values zero and one.
 */
namespace Selreren.Alredor.Enums
{
    public enum ConnectionTypes
    {
        SerialPort = 0,
        TcpServer = 1
    }
}
