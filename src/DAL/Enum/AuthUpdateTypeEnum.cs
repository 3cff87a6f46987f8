/*
 * Three auth update kinds: AuthSetup 0, AuthReset 1 and AuthBind 2.
 */
namespace E_KYC.DAL.Enum
{
    public enum AuthUpdateTypeEnum
    {
        AuthSetup,
        AuthReset,
        AuthBind

    }
}
