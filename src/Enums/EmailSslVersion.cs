/*
 * Chooses an SSL/TLS version, where zero (ALL) stands apart from the four specific versions.
 */
namespace Selreren.Alredor.Enums
{
    public enum EmailSslVersion
    {
        ALL = 0,
        SSL30 = 1,
        TLS10 = 2,
        TLS11 = 3,
        TLS12 = 4
    }
}
