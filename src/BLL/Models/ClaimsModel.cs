/*
 * Holds username, email, info and role type as strings, and inherits JSON serialization from
 * BaseModel.
 */
using E_KYC.DAL.Enum;

namespace E_KYC.BLL.Models
{
    public class ClaimsModel : BaseModel
    {
        public string Username { get; set; }
        public string Email { get; set; }
        public string Info { get; set; }
        public string RoleType { get; set; }

 
    }
}
