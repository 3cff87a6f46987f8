/*
 * Holds a single member, temp, which is also the default value 0.
 */
namespace E_KYC.DAL.Enum
{
    public enum ClientBankAccountType
    {
        temp
    }
}
