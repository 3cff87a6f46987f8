/*
 * Defines a token request built on the common request envelope, and a flat claims record made only
 * of strings.
 */
using E_KYC.DAL.Enum;

namespace E_KYC.BLL.Models
{
    public class JwtTokenReq: ApiBaseRequestModel
    {
        public string AdminId { get; set; } = string.Empty;
        /// <summary>
        /// An unset Role reads as RoleTypeEnum.Admin, value 0, because All is -1 and Admin is the
        /// member numbered zero.
        /// </summary>
        public RoleTypeEnum Role { get; set; }
        public string SessionKey { get; set; } = string.Empty;
        public string Cmd { get; set; } = string.Empty;
    }

    /// <summary>
    /// Every field is a string that defaults to empty, so the role and generate time are held as
    /// text, not as typed values.
    /// </summary>
    public class ClaimsDetailModel
    {
        public string GenerateTime { get; set; } = string.Empty;
        public string Name { get; set; } = string.Empty;
        public string AdminId { get; set; } = string.Empty;
        public string GroupId { get; set; } = string.Empty;
        public string Cmd { get; set; } = string.Empty;
        public string Role { get; set; } = string.Empty;
        public string AdminBranchId { get; set; } = string.Empty;
        public string CurrentBranchId { get; set; } = string.Empty;
    }



}
