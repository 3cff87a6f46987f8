/*
 * Roles with Display names: All is -1, then Admin 0, Staff 1 and Client 2, so the default is
 * Admin.
 */
using System.ComponentModel.DataAnnotations;

namespace E_KYC.DAL.Enum
{
    public enum RoleTypeEnum
    {
        [Display(Name = "All")]
        All = -1,

        [Display(Name = "Admin")]
        Admin,

        [Display(Name = "Staff")]
        Staff,

        [Display(Name = "Client")]
        Client
    }
    
}
