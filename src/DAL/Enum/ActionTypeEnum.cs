/*
 * Four action kinds, View 0, Create 1, Update 2 and Delete 3, each with Display and Description
 * text equal to its name.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace E_KYC.DAL.Enum
{
    public enum ActionTypeEnum
    {
        [Display(Name = "View")]
        [Description("View")]
        View,

        [Display(Name = "Create")]
        [Description("Create")]
        Create,

        [Display(Name = "Update")]
        [Description("Update")]
        Update,

        [Display(Name = "Delete")]
        [Description("Delete")]
        Delete
    }
}
