/*
 * Submission states with Display names: Pending 0, Approved 1, Rejected 2 and Hold 3, with Pending
 * as the default.
 */
using System.ComponentModel.DataAnnotations;

namespace E_KYC.DAL.Enum
{
    public enum SubmissionStatusEnum
    {
        [Display(Name = "Pending")]
        Pending,

        [Display(Name = "Approved")]
        Approved,

        [Display(Name = "Rejected")]
        Rejected,

        [Display(Name = "Hold")]
        Hold
    }
}
