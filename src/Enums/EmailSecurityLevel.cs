/*
 * Names three email security levels, with explicit values zero through two.
 */
namespace Selreren.Alredor.Enums
{
    public enum EmailSecurityLevel
    {
        NoAuthentication = 0,
        ServerClient = 1,
        ServerOnly = 2
    }
}
