using System;
using System.ComponentModel.DataAnnotations;

namespace E_KYC.DAL.Enum
{
    /// <summary>
    /// Enum for client type
    /// </summary>
    public enum ClientTypeEnum
    {
        /// <summary>
        /// Personal is 0, the value when no type is set.
        /// </summary>
        [Display(Name = "Personal")]
        Personal,

        [Display(Name = "Company")]
        Company
    }
}
