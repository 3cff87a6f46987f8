/*
 * Four nationalities with Display names, Singaporean 0 through Malaysian 3, in a different order
 * from ClientCountryEnum.
 */
using System.ComponentModel.DataAnnotations;

namespace E_KYC.DAL.Enum
{
    public enum NationalityEnum
    {
        [Display(Name = "Singaporean")]
        Singaporean,
        [Display(Name = "Hong Konger")]
        HongKonger,
        [Display(Name = "Chinese")]
        Chinese,
        [Display(Name = "Malaysian")]
        Malaysian,
    }
}
