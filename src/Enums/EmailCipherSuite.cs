/*
 * Enumerates email cipher suite choices zero to five, with AllSupport added last as value six.
 */
namespace Selreren.Alredor.Enums
{
    public enum EmailCipherSuite
    {
        CIPHERAES256CBCSHA = 0,
        CIPHERAES128CBCSHA = 1,

        CIPHERRC4128SHA = 2,

        CIPHERRC4128MD5 = 3,

        CIPHER3DESEDECBCSHA = 4,

        CIPHERAESCBCSHA256 = 5,
        AllSupport = 6
    }
}
