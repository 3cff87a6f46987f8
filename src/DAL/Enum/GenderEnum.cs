/*
 * Two values, Female 0 and Male 1, so Female is the default.
 */
namespace E_KYC.DAL.Enum
{
    public enum GenderEnum
    {
        Female,
        Male,
    }
}
