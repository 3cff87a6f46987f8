/*
 * Admin permission codes, each with a Display name that acts as its text key. Values group by
 * hundreds: 100 dashboard, 200s settings and audit, 800s links, 8000s clients, 9000s admins, and
 * 9100s admin groups and client reports.
 */
using System.ComponentModel.DataAnnotations;

namespace E_KYC.DAL.Enum
{
    public enum AdminPermission
    {

        [Display(Name = "dashboard")]
        Dashboard = 100,

        [Display(Name = "config_setting")]
        ConfigSetting = 200,

        [Display(Name = "update_config")]
        UpdateConfig = 201,

        [Display(Name = "AuditTrails")]
        AuditTrails = 202,

        /// <summary>
        /// The display name is "Generate Link", with a space and capitals, unlike the snake_case
        /// names around it.
        /// </summary>
        [Display(Name = "Generate Link")]
        GenerateLink = 800,

        [Display(Name = "manage_link")]
        ManageLink = 801,

        [Display(Name = "update_link")]
        UpdateLink = 802,

        [Display(Name = "manage_client")]
        Client = 8000,

        [Display(Name = "create_client")]
        CreateClient = 8001,

        [Display(Name = "update_client")]
        UpdateClient = 8002,

        /// <summary>
        /// The display name suspend_client differs from the member name DeleteClient, and lookups
        /// by display text use the former.
        /// </summary>
        [Display(Name = "suspend_client")]
        DeleteClient = 8003,

        [Display(Name = "manage_administration")]
        Administration = 9000,

        [Display(Name = "create_admin")]
        CreateAdmin = 9001,

        [Display(Name = "update_admin")]
        UpdateAdmin = 9002,

        [Display(Name = "suspend_admin")]
        DeleteAdmin = 9003,

        /// <summary>
        /// The value jumps from 9003 to 9005, leaving 9004 unassigned.
        /// </summary>
        [Display(Name = "admin_backup_db")]
        BackupDB = 9005,

        [Display(Name = "manage_admingroup")]
        AdminGroupManage = 9100,

        [Display(Name = "create_admin_group")]
        CreateAdminGroup = 9101,

        [Display(Name = "update_admin_group")]
        UpdateAdminGroup = 9102,

        /// <summary>
        /// SubmitClientReport through ViewReport take 9105 to 9107, inside the admin group range.
        /// </summary>
        [Display(Name = "submit_client_report")]
        SubmitClientReport = 9105,

        [Display(Name = "view_client_document")]
        ViewClientDocument = 9106,

        [Display(Name = "view_report")]
        ViewReport = 9107,
    }
}
