/*
 * Four currency codes, CNY 0 through MYR 3, each showing its full currency name through Display.
 */
using System.ComponentModel.DataAnnotations;

namespace E_KYC.DAL.Enum
{
    public enum CurrencyTypeEnum
    {
        [Display(Name = "Chinese Yuan")]
        CNY,

        [Display(Name = "Hong Kong Dollar")]
        HKD,

        [Display(Name = "Singapore Dollar")]
        SGD,

        [Display(Name = "Malaysian Ringgit")]
        MYR,
    }
}
