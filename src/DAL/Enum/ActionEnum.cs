/*
 * Lists audited action kinds as integers. A member without a value takes the previous value plus
 * one, so Login through GetDashboard are 0 to 4. Each region restarts at a set base: 100 admin,
 * 120 admin group, 140 client, 150 report, 200 backend user group, 300 client list, 400 enquire
 * and 700 register.
 */
using System;
using System.Collections.Generic;

namespace E_KYC.DAL.Enum
{
    public enum ActionEnum
    {
        Login,
        Logout,
        RefreshToken,

        Translator,
        GetDashboard,

        #region Admin Management
        /// <summary>
        /// Explicit values keep stored numbers stable, so a member added inside a block must take
        /// an unused number within that block's range.
        /// </summary>
        CreateAdmin = 100,
        UpdateAdmin = 101,
        ViewAdminDetail = 102,
        EnableAdmin = 103,
        DisableAdmin = 104,
        GenerateNewLink = 105,
        ViewAuditTrail = 106,
        FilterAuditTrail = 107,
        ViewGenerateLinkList = 108,
        ViewAdminList = 109,
        ExportAuditTrail = 110,
        BackupDB = 111,
        #endregion

        #region Admin Group Management
        CreateAdminGroup = 120,
        UpdateAdminGroup = 121,
        ViewAdminGroupDetail = 122,
        EnableAdminGroup = 123,
        DisableAdminGroup = 124,
        ViewAdminGroupList = 125,
        #endregion

        #region Client Management
        CreateClient = 140,
        UpdateClientDetail = 141,
        UploadClientDocument = 142,
        SubmitClientReport = 143,
        ViewClientDetail = 144,
        EnableClient = 145,
        DisableClient = 146,
        ViewClientDocument = 147,
        RemoveClientDocument = 148,

        /// <summary>
        /// ViewClientList is 149, right below ViewReport at 150, so the client block has no free
        /// number left for another member.
        /// </summary>
        ViewClientList = 149,
        #endregion

        #region Report Management
        ViewReport = 150,
        #endregion

        #region Backend User Group Management
        CreateBackendUserGroup = 200,
        UpdateBackendUserGroup = 201,
        SuspendBackendUserGroup = 202,
        RestoreBackendUserGroup = 203,
        #endregion

        #region Client List Management
        GetClientList = 300,
        GetSingleClient = 301,
        UpdateClientStatus = 302,
        #endregion

        #region Enquire List
        GetEnquireList = 400,
        GetSingleEnquire = 401,
        EnquireCreateAccount = 402,
        #endregion
        #region 

        /// <summary>
        /// This is the last member and has no trailing comma, so adding a member after it needs one
        /// here.
        /// </summary>
        ClientRegister = 700
        #endregion
    }
}
