/*
 * Client record sections with Display names, numbered Base 0 through Document 7 in the order
 * declared.
 */
using System.ComponentModel.DataAnnotations;

namespace E_KYC.DAL.Enum
{
    public enum UpdateClientType
    {
        /// <summary>
        /// The member Base displays as Info and Document displays as Documents, so display text
        /// doesn't always match the member name.
        /// </summary>
        [Display(Name = "Info")]
        Base,
        [Display(Name = "Bank Info")]
        BankInfo,
        [Display(Name = "Payment Details")]
        PaymentDetails,
        [Display(Name = "Beneficiary Info")]
        BeneficiaryInfo,
        [Display(Name = "Company Info")]
        CompanyInfo,
        [Display(Name = "Director Boards")]
        DirectorBoards,
        [Display(Name = "Shareholders")]
        Shareholders,
        [Display(Name = "Documents")]
        Document
    }
}
