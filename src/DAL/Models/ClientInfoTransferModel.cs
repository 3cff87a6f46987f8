/*
 * Shapes of client data as requests carry it: list filters, a detail lookup, a full add request
 * and a sectioned update request, plus the bank, payment, beneficiary and holder/board sub-models
 * they nest. The add and update requests reuse these sub-models, and their CompanyInfoModel
 * derives from ClientCompleteInfoCompany. Only the top-level requests override SignatureKey; the
 * nested sections add nothing to any key.
 */
using E_KYC.DAL.Enum;
using System.Text.Json.Serialization;

namespace E_KYC.DAL.Models
{
    /// <summary>
    /// Name and Status are not in the signature key, which stays ListRequestModel's Page, PageSize
    /// and SearchKey.
    /// </summary>
    public class GetClientListRequestModel : ListRequestModel
    {
        public string? Name { get; set; }
        public bool? Status { get; set; }
    }

    public class GetClientDetailRequestModel : BaseRequestModel
    {
        public Guid ClientId { get; set; }

        public override string SignatureKey()
        {
            return base.SignatureKey() + ClientId.ToString();
        }
    }

    public class AddClientRequestModel : BaseRequestModel
    {
        public string FullName { get; set; }
        public string RealName { get; set; }
        public ClientTypeEnum ClientType { get; set; }
        public string NRIC { get; set; }
        public GenderEnum Gender { get; set; }
        public NationalityEnum Nationality { get; set; }
        public NationalityEnum? Nationality2 { get; set; }
        /// <summary>
        /// These dates are non-nullable here, unlike in PersonalInfo, so an omitted value becomes
        /// DateOnly.MinValue rather than null.
        /// </summary>
        public DateOnly DateOfBirth { get; set; }
        public string ContactNo { get; set; }
        public string Email { get; set; }

        public string Address1 { get; set; }

        public string? Address2 { get; set; }

        public string? Address3 { get; set; }

        public string PlaceOfIssue { get; set; }
        public DateOnly DateOfIssue { get; set; }
        public DateOnly DateOfExpiry { get; set; }

        public string Designation { get; set; }

        public string Alias { get; set; }

        public CompanyInfoModel CompanyInfo { get; set; }

        public BankInfoModel BankInfo { get; set; }

        public PaymentDetailsModel PaymentDetails { get; set; }

        /// <summary>
        /// ShareHolders and DirectorBoards have no initializer, so they are null unless the request
        /// sets them.
        /// </summary>
        public List<HolderBoardModel> ShareHolders { get; set; }

        public List<HolderBoardModel> DirectorBoards { get; set; }

        public BeneficiaryInfoModel BeneficiaryInfo { get; set; }

        public override string SignatureKey()
        {
            // The key is the empty base key plus FullName then NRIC; none of the nested sections
            // are signed.
            return base.SignatureKey() + FullName + NRIC;
        }
    }

    /// <summary>
    /// Personal section of UpdateClientRequestModel; its Id and dates are nullable, unlike the
    /// dates of AddClientRequestModel.
    /// </summary>
    public class PersonalInfo
    {
        public Guid? Id { get; set; }

        public bool StatusOnly { get; set; }
        public ClientStatusEnum Status { get; set; }
        public string FullName { get; set; }
        public string RealName { get; set; }
        /// <summary>
        /// The nric name applies only under System.Text.Json; Newtonsoft in BaseModel.ToJson keeps
        /// the property name NRIC.
        /// </summary>
        [JsonPropertyName("nric")]
        public string NRIC { get; set; }
        public GenderEnum Gender { get; set; }
        public NationalityEnum Nationality { get; set; }
        public NationalityEnum? Nationality2 { get; set; }
        public DateOnly? DateOfBirth { get; set; }
        public string ContactNo { get; set; }

        public string Address1 { get; set; }

        public string? Address2 { get; set; }

        public string? Address3 { get; set; }

        public string PlaceOfIssue { get; set; }
        public DateOnly? DateOfIssue { get; set; }
        public DateOnly? DateOfExpiry { get; set; }

        public string Designation { get; set; }

        public string Alias { get; set; }
    }

    public class UpdateClientRequestModel : BaseRequestModel
    {
        public Guid ClientId { get; set; }

        /// <summary>
        /// UpdateType is signed together with ClientId, while none of the section objects are.
        /// </summary>
        public UpdateClientType UpdateType { get; set; }

        public PersonalInfo personalInfo { get; set; }

        public CompanyInfoModel CompanyInfo { get; set; }

        public BankInfoModel BankInfo { get; set; }

        public PaymentDetailsModel PaymentDetails { get; set; }

        public List<HolderBoardModel> DirectorBoards { get; set; }

        public BeneficiaryInfoModel BeneficiaryInfo { get; set; }

        public override string SignatureKey()
        {
            // This override does not call base.SignatureKey(), but the base returns an empty
            // string, so the result is the same: the ClientId text followed by the UpdateType
            // member name.
            return ClientId.ToString() + UpdateType.ToString();
        }
    }

    /// <summary>
    /// Bank details nested in the add, update and complete-info personal requests; the three
    /// address lines are optional.
    /// </summary>
    public class BankInfoModel
    {
        public string BankName { get; set; }

        public string BranchName { get; set; }

        public string AccountNo { get; set; }

        public string AccountType { get; set; }

        public string SwiftCode { get; set; }

        public string? Address1 { get; set; }

        public string? Address2 { get; set; }

        public string? Address3 { get; set; }
    }

    public class PaymentDetailsModel
    {
        public Guid? Id { get; set; }

        public ClientCountryEnum BeneficiaryCountry { get; set; }

        public CurrencyTypeEnum Currency { get; set; }

        public string PurposeTransfer { get; set; }

        public string Description { get; set; }
    }

    /// <summary>
    /// Beneficiary details shared by the add, update and complete-info personal sections; IDType is
    /// written as id_type under System.Text.Json.
    /// </summary>
    public class BeneficiaryInfoModel
    {
        public Guid? Id { get; set; }

        public string Name { get; set; }

        public string Address1 { get; set; }

        public string? Address2 { get; set; }

        public string? Address3 { get; set; }

        public string ContactNo { get; set; }

        [JsonPropertyName("nric")]
        public string NRIC { get; set; }

        public string BusinessRegistrationNumber { get; set; }

        public string UniqueId { get; set; }

        [JsonPropertyName("id_type")]
        public ClientDocumentTypeEnum IDType { get; set; }

        public string BusinessName { get; set; }

        public string Country { get; set; }

        /// <summary>
        /// DateOfBirth and Nationality are non-nullable, so they hold default values when omitted.
        /// </summary>
        public DateOnly DateOfBirth { get; set; }

        public NationalityEnum Nationality { get; set; }

        public string Designation { get; set; }
    }

    /// <summary>
    /// One entry of a shareholder or director-board list; apart from Name, Designation and
    /// Nationality, every field is nullable.
    /// </summary>
    public class HolderBoardModel
    {
        public Guid? Id { get; set; }

        public string Name { get; set; }

        public string Designation { get; set; }

        public NationalityEnum Nationality { get; set; }

        public decimal? Percentage { get; set; }

        public string? Alias { get; set; }

        public ClientDocumentTypeEnum? IDType { get; set; }
        public string? IDNumber { get; set; }
        public string? PlaceOfIssue { get; set; }

        public DateOnly? IssueDate { get; set; }

        public DateOnly? ExpiryDate { get; set; }
        public GenderEnum? Gender { get; set; }

        public DateOnly? DateOfBirth { get; set; }
        public string? ContactNo { get; set; }
        public string? Email { get; set; }
        public string? Address1 { get; set; }

        public string? Address2 { get; set; }

        public string? Address3 { get; set; }

        /// <summary>
        /// Documents starts as an empty list, so it is null only if a request sets it to null.
        /// </summary>
        public List<DocumentModel> Documents { get; set; } = new List<DocumentModel>();
    }
}
