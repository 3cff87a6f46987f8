/*
 * Holds route template strings as constants in nested static classes, one per area: Admin,
 * AdminGroup, AuditTrails, Auth, Client and Token. Because they are const, their values are
 * compiled into each caller, so a changed string needs callers rebuilt. Names in braces are
 * placeholders filled from the path.
 */
namespace E_KYC.DAL.Enum
{
    /// <summary>
    /// Strings such as List, Add, Update and Delete repeat in Admin, AdminGroup and Client, so a
    /// route is identified by its class and constant, not by the string alone.
    /// </summary>
    public static class ApiRoute
    {
        /// <summary>
        /// Routes for admin accounts, links, access rights, notifications, the dashboard and
        /// database backup.
        /// </summary>
        public static class Admin
        {
            // 帳戶管理
            public const string GetList = "List";
            public const string GetDetail = "Detail";
            public const string Add = "Add";
            public const string Update = "Update";
            public const string Delete = "Delete";

            //Link Management
            public const string LinkGenerate = "LinkGenerate";
            /// <summary>
            /// The value is LinkList, not GetLinkList, so the constant name and the route string
            /// differ.
            /// </summary>
            public const string GetLinkList = "LinkList";

            //Access Rights
            public const string GetAccessRight = "GetAccessRight";

            //Notification
            public const string GetNotificationList = "GetNotifList";
            public const string AddNotification = "AddNotification";

            public const string UpdateLink = "UpdateLink";

            public const string Dashboard = "Dashboard";
            /// <summary>
            /// Carries a {token} placeholder, so the token travels as part of the URL path.
            /// </summary>
            public const string DBBackup = "DBBackup/{token}";
        }

        public static class AdminGroup
        {
            public const string GetList = "List";
            public const string GetDetail = "Detail";
            public const string Add = "Add";
            public const string Update = "Update";
            public const string Delete = "Delete";
        }

        public static class AuditTrails
        {
            public const string Add = "Add";
            public const string List = "List";
            public const string Export = "Export";
        }

        /// <summary>
        /// Auth routes carry their own Admin/ or Client/ prefix inside the string, unlike the other
        /// groups.
        /// </summary>
        public static class Auth
        {
            /// <summary>
            /// This nested Admin shares its name with ApiRoute.Admin, so inside ApiRoute.Auth an
            /// unqualified Admin resolves to this class.
            /// </summary>
            public static class Admin
            {
                public const string Login = "Admin/Login";
                public const string ChangePassword = "Admin/ChangePassword";
                public const string GetSelfInfo = "Admin/GetSelfInfo";
                

                public const string Auth2FA = "Admin/Auth2FA";
                /// <summary>
                /// Verify is a sub-path of Auth2FA, so both templates share the Admin/Auth2FA
                /// prefix.
                /// </summary>
                public const string Auth2FAVerify = "Admin/Auth2FA/Verify";

            }
            public static class Client
            {
                public const string Login = "Client/Login";
                public const string GetSelfInfo = "Client/GetSelfInfo";
                public const string ResetPass = "Client/ResetPass";
                /// <summary>
                /// The constant ChangePass maps to Client/ChangePass/Verify and ends in /Verify,
                /// which its name doesn't show.
                /// </summary>
                public const string ChangePass = "Client/ChangePass/Verify";
            }
        }


        /// <summary>
        /// Routes for client management, registration, OTP, profile, documents and reports.
        /// </summary>
        public static class Client
        {

            //client management
            public const string GetList = "List";
            public const string GetDetail = "Detail";
            public const string Add = "Add";

            public const string Update = "Update";

            public const string Delete = "Delete";

            /// <summary>
            /// UpdateSH and UpdateShareHolder are different strings, so they are two separate
            /// routes.
            /// </summary>
            public const string UpdateSH = "UpdateSH";

            public const string UploadDocument = "UploadDocument";

            public const string SubmitReport = "SubmitReport";

            /// <summary>
            /// Two placeholders: the document or report id comes first, then the token.
            /// </summary>
            public const string ViewDocument = "ViewDocument/{DocumentId}/{token}";
            public const string ViewReport = "ViewReport/{ReportId}/{token}";

            //enquired
            public const string Register = "register";

            //otp
            public const string SendOTP = "SendOTP";
            public const string ResendOTP = "ResendOTP";
            public const string VerifyOTP = "VerifyOTP";

            public const string CompleteInfo = "CompleteInfo";

            public const string UpdateClientType = "UpdateClientType";

            public const string UpdateProfile = "UpdateProfile";

            public const string UpdateShareHolder = "UpdateShareHolder";

            /// <summary>
            /// Document/Add and Document/Remove put a slash inside the value, so each is a
            /// two-segment path.
            /// </summary>
            public const string AddDocument = "Document/Add";
            public const string RemoveDocument = "Document/Remove";

            public const string Dashboard = "Dashboard";
            public const string CompleteDoc = "CompleteDoc";

            public const string GetProfile = "GetProfile";
            public const string RefreshSubmission = "RefreshSubmission";

            /// <summary>
            /// Uses the same placeholder pattern as ViewDocument, with a different first segment so
            /// the two templates don't collide.
            /// </summary>
            public const string ClientViewDocument = "ClientViewDocument/{DocumentId}/{token}";

            public const string IdentityVerify = "IdentityVerify";
            public const string ClientViewReport = "ClientViewReport/{ReportId}/{token}";


        }

        public static class Token
        {
            public const string Authorize = "authorize";
        }
    }
}
