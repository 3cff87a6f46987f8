/*
 * Client status with Display names; Active is 0, so an unset field reads as Active.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace E_KYC.DAL.Enum
{
    public enum ClientStatusEnum
    {
        [Display(Name = "Active")]
        Active,

        [Display(Name = "Suspend")]
        Suspend,

        [Display(Name = "Inactive")]
        Inactive
    }
}
