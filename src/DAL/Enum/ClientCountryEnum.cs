/*
 * Four client countries with Display names; China is 0 and therefore the default, and Malaysia is
 * 3.
 */
using System.ComponentModel.DataAnnotations;

namespace E_KYC.DAL.Enum
{
    public enum ClientCountryEnum
    {
        [Display(Name = "China")]
        China,
        [Display(Name = "Hong Kong")]
        HongKong,
        [Display(Name = "Singapore")]
        Singapore,
        [Display(Name = "Malaysia")]
        Malaysia,
    }
}
