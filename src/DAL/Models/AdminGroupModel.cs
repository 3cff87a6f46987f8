/*
 * Request shapes for listing, reading, adding and updating admin groups, each building its
 * signature key by appending its own fields to the key its base class returns.
 */
namespace E_KYC.DAL.Models
{
    public class GetAdminGroupListRequestModel : ListRequestModel
    {
        public bool? Status { get; set; }
    }

    public class GetAdminGroupDetailRequestModel : BaseRequestModel
    {
        public Guid AdminGroupId { get; set; }

        public override string SignatureKey()
        {
            return base.SignatureKey() + AdminGroupId.ToString();
        }
    }

    public class AddAdminGroupRequestModel : BaseRequestModel
    {
        public string GroupName { get; set; }
        public bool Status { get; set; }

        public List<Guid> AccessRight { get; set; } = new List<Guid>();

        public override string SignatureKey()
        {
            return base.SignatureKey() + GroupName;
        }
    }

    public class UpdateAdminGroupRequestModel : AddAdminGroupRequestModel
    {
        public Guid AdminGroupId { get; set; }

        public bool StatusOnly { get; set; }

        /// <summary>
        /// The key chains through AddAdminGroupRequestModel, so it is GroupName followed by
        /// AdminGroupId; AccessRight, Status and StatusOnly stay out of it.
        /// </summary>
        public override string SignatureKey()
        {
            return base.SignatureKey() + AdminGroupId.ToString();
        }
    }
}
