/*
 * Request shapes for listing, reading, adding and updating admin accounts, with add and update
 * sharing Password and GroupId through AdminRequestModel.
 */
using E_KYC.DAL.Enum;

namespace E_KYC.DAL.Models
{
    public class GetAdminListRequestModel : ListRequestModel
    {
        public bool? Status { get; set; }
    }

    public class GetAdminDetailRequestModel : BaseRequestModel
    {
        public Guid AdminId { get; set; }

        public override string SignatureKey()
        {
            return base.SignatureKey() + AdminId.ToString();
        }
    }

    /// <summary>
    /// Fields shared by the add and update admin requests; it keeps the empty base key.
    /// </summary>
    public class AdminRequestModel : BaseRequestModel
    {
        public string Password { get; set; }
        public Guid GroupId { get; set; }
    }

    public class AddAdminRequestModel : AdminRequestModel
    {
        public string Username { get; set; }

        public override string SignatureKey()
        {
            // AdminRequestModel returns the empty base key, so an add key is Username, then
            // Password, then the GroupId text, joined with no separator.
            return base.SignatureKey() + Username + Password + GroupId.ToString();
        }
    }

    public class UpdateAdminRequestModel : AdminRequestModel
    {
        public Guid AdminId { get; set; }
        public bool StatusOnly { get; set; }
        public bool ChangePass { get; set; }

        public override string SignatureKey()
        {
            // Only AdminId goes into the update key; the password, group and the StatusOnly and
            // ChangePass flags are not signed.
            return base.SignatureKey() + AdminId.ToString();
        }
    }
}
