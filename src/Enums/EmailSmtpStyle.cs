/*
 * Selects the plain, SSL or STARTLS SMTP style by values zero to two.
 */
namespace Selreren.Alredor.Enums
{
    public enum EmailSmtpStyle
    {
        NoSSL = 0,
        SSL = 1,
        STARTLS = 2
    }
}
