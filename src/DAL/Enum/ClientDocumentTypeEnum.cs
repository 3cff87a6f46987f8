/*
 * Three personal document kinds with Display names; IdentifyCard is 0 and therefore the default
 * value.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace E_KYC.DAL.Enum
{
    public enum ClientDocumentTypeEnum
    {
        [Display(Name = "Identify Card")]
        IdentifyCard,

        [Display(Name = "Passport")]
        Passport,

        [Display(Name = "Driving License")]
        DrivingLicense
    }
}
