/*
 * Request shapes for listing, generating and updating generated links, filtered or set by a
 * LinkStatus value.
 */
using E_KYC.DAL.Enum;

namespace E_KYC.DAL.Models
{
    public class LinkGeneratorListRequestModel : ListRequestModel
    {
        public LinkStatus? Status { get; set; }
    }

    public class LinkGenerateRequestModel : BaseRequestModel
    {
        public string? Email { get; set; }
        public DateTime? ExpireDate { get; set; }
        /// <summary>
        /// A null Email appends nothing, leaving the empty base key; ExpireDate is never part of
        /// the key.
        /// </summary>
        public override string SignatureKey()
        {
            return base.SignatureKey() + Email;
        }
    }

    public class LinkGeneratorUpdateRequestModel : BaseRequestModel
    {
        public Guid LinkId { get; set; }
        public LinkStatus Status { get; set; }
    }

}
