/*
 * Request shapes for listing audit trails and recording one entry, which carries the action, its
 * type, a role, a description and a parsed JwtSecurityToken.
 */
using E_KYC.DAL.Enum;
using System.IdentityModel.Tokens.Jwt;

namespace E_KYC.DAL.Models
{
    public class GetAuditTrailsRequestModel : ListRequestModel
    {
    }

    public class AddAuditTrailRequestModel : BaseRequestModel
    {
        public ActionEnum Action { get; set; }
        public ActionTypeEnum ActionType { get; set; }
        public UserTypeEnum Role { get; set; }
        public string Description { get; set; }
        public JwtSecurityToken SecurityToken { get; set; }

        public override string SignatureKey() {
            // The key uses the enum member name of Action, then Description.
            return base.SignatureKey() + Action.ToString() + Description;
        }
    }
}
