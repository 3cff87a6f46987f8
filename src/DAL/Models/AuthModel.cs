/*
 * Request shapes for admin login, password change and two-factor code verification, each signing
 * the credential or code fields it carries.
 */
using System.Text.Json.Serialization;

namespace E_KYC.DAL.Models
{
    public class LoginRequestModel : BaseRequestModel
    {
        public string Username { get; set; }
        public string Password { get; set; }

        public override string SignatureKey()
        {
            return base.SignatureKey() + Username + Password;
        }
    }

    public class ChangePasswordRequestModel : BaseRequestModel
    {
        /// <summary>
        /// The "id" name applies under System.Text.Json; BaseModel.ToJson uses Newtonsoft, which
        /// does not read this attribute and writes ID.
        /// </summary>
        [JsonPropertyName("id")]
        public string ID { get; set; }
        public string OldPassword { get; set; }
        public string NewPassword { get; set; }
        public override string SignatureKey()
        {
            // ID is left out of the key; only the old and new passwords are signed.
            return base.SignatureKey() + OldPassword + NewPassword;
        }
    }

    public class Auth2FAVerifyRequestModel : BaseRequestModel
    {
        public string verify_code { get; set; }

        public override string SignatureKey()
        {
            return base.SignatureKey() + verify_code;
        }
    }
}
