/*
 * Document kinds numbered 0 to 14 in the order declared, with Display names on all members except
 * OTHER.
 */
using System.ComponentModel.DataAnnotations;

namespace E_KYC.DAL.Enum
{
    public enum DocumentTypeEnum
    {
        [Display(Name = "Identity Card (Front)")]
        IC_FRONT,

        [Display(Name = "Identity Card (Back)")]
        IC_BACK,

        [Display(Name = "Proof Of Residence")]
        PROOF_OF_RESIDENCE,

        [Display(Name = "SSM")]
        SSM,

        [Display(Name = "Form 49")]
        FORM_49,

        [Display(Name = "Form EA")]
        FORM_EA,

        /// <summary>
        /// This is the only member without a Display attribute, so code that reads Display names
        /// must handle its absence here.
        /// </summary>
        OTHER,

        /// <summary>
        /// REPORT is 7; because values are implicit, inserting a member earlier shifts every later
        /// number.
        /// </summary>
        [Display(Name = "Report")]
        REPORT,

        [Display(Name = "Passport")]
        PASSPORT,

        [Display(Name = "Driving Licence (Front)")]
        DRIVING_FRONT,

        [Display(Name = "Driving Licence (Back)")]
        DRIVING_BACK,

        [Display(Name = "Business Registration Certificate")]
        BUSINESS_REGISTRATION_CERTIFICATE,

        [Display(Name = "Certificate of Incorporation")]
        CERT_INCORPORATION,

        [Display(Name = "Certificate of Incumbency")]
        CERT_INCUMBENCY,

        [Display(Name = "Certificate of Good Standing")]
        CERT_GOOD_STANDING,
    };
}
