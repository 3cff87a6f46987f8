/*
 * Request and response shapes for the client-facing flows: viewing and uploading documents,
 * sign-up sessions, email OTP verification, login, password reset and change, client type changes,
 * and submitting complete personal and company info, shareholders and documents. Requests that
 * override SignatureKey append an id, code or credentials to the base key. The rest keep the empty
 * key from BaseRequestModel. ClientCompleteInfoCompany also serves as CompanyInfoModel for the add
 * and update client requests.
 */
using E_KYC.DAL.Enum;
using Microsoft.AspNetCore.Http;
using System.Text.Json.Serialization;

namespace E_KYC.DAL.Models
{
    public class ViewDocumentRequestModel : BaseRequestModel
    {
        public Guid DocumentId { get; set; }

        public override string SignatureKey()
        {
            return base.SignatureKey() + DocumentId.ToString();
        }
    }

    /// <summary>
    /// Holds a file uploaded as ASP.NET Core IFormFile, without the signature fields of
    /// BaseRequestModel.
    /// </summary>
    public class FileTransferRequestModel
    {
        public IFormFile File { get; set; }
    }

    public class AddClientDocRequestModel : BaseRequestModel
    {
        public DocumentTypeEnum DocumentType { get; set; }
        /// <summary>
        /// File is a string here, unlike the IFormFile uploads; this request keeps the empty base
        /// key.
        /// </summary>
        public string File { get; set; }
        public string? Remark { get; set; }
    }

    /// <summary>
    /// With no override the key is empty, so DocId is not signed.
    /// </summary>
    public class RemoveClientDocRequestModel : BaseRequestModel
    {
        public Guid DocId { get; set; }
    }

    public class SignUpSessionRequestModel : BaseRequestModel
    {
        public string Param { get; set; }
    }

    public class ClientEmailRequestModel : BaseRequestModel
    {
        public Guid? ClientId { get; set; }

        public override string SignatureKey()
        {
            // A null ClientId turns into an empty string here, so the key is then just the base
            // key.
            return base.SignatureKey() + ClientId.ToString();
        }
    }

    public class ClientEmailVerifyRequestModel : ClientEmailRequestModel
    {
        public string? OTPCode { get; set; }

        public override string SignatureKey()
        {
            // The key is the ClientId text then OTPCode; for example, a null ClientId and code
            // 123456 give just "123456".
            return base.SignatureKey() + OTPCode;
        }
    }

    public class ClientLoginRequestModel : BaseRequestModel
    {
        public string Email { get; set; }
        public string Password { get; set; }

        public override string SignatureKey()
        {
            // Email and Password are joined with no separator, so only the combined text is
            // signed.
            return base.SignatureKey() + Email + Password;
        }
    }

    public class ClientForgetPassRequestModel: BaseRequestModel
    {
        public string Email { get; set; }
    }

    public class ClientTypeUpdateRequestModel : BaseRequestModel
    {
        public Guid ClientId { get; set; }
        public ClientTypeEnum ClientType { get; set; }

        public override string SignatureKey()
        {
            // ClientType is not in the key; only ClientId is.
            return base.SignatureKey() + ClientId.ToString();
        }
    }

    public class ClientCompleteInfoRequestModel : BaseRequestModel
    {
        public Guid ClientId { get; set; }
        public ClientCompleteInfoPersonal PersonalInfo { get; set; }

        public ClientCompleteInfoCompany CompanyInfo { get; set; }

        public override string SignatureKey()
        {
            // The personal and company sections are not signed; only ClientId is.
            return base.SignatureKey() + ClientId.ToString();
        }
    }

    public class ClientCompleteInfoCompany
    {
        public Guid? Id { get; set; }
        public string? RealName { get; set; }

        public string CompanyName { get; set; }

        public string? TradingAs { get; set; }

        public string RegistrationNo { get; set; }

        /// <summary>
        /// IncorporateDate and IncorporateCountry are non-nullable, so omitting them yields default
        /// values.
        /// </summary>
        public DateOnly IncorporateDate { get; set; }

        public ClientCountryEnum IncorporateCountry { get; set; }

        public string ContactNo { get; set; }

        public string Email { get; set; }

        public string? Website { get; set; }

        public string? IndustryType { get; set; }

        public string? Address1 { get; set; }

        public string? Address2 { get; set; }

        public string? Address3 { get; set; }

        public string? AddressOperation1 { get; set; }

        public string? AddressOperation2 { get; set; }

        public string? AddressOperation3 { get; set; }

        /// <summary>
        /// Both lists lack initializers and are null unless sent.
        /// </summary>
        public List<HolderBoardModel> DirectorBoards { get; set; }

        public List<HolderBoardModel> ShareHolders { get; set; }
    }

    /// <summary>
    /// The company section of the add and update client requests; TblCompanyInfo maps it like the
    /// complete-info company section.
    /// </summary>
    public class CompanyInfoModel : ClientCompleteInfoCompany
    {
    }

    /// <summary>
    /// Personal section of the complete-info request; it nests the beneficiary, bank and payment
    /// sections, each nullable.
    /// </summary>
    public class ClientCompleteInfoPersonal
    {

        public string? RealName { get; set; }

        public string? NRIC { get; set; }
        public GenderEnum? Gender { get; set; }

        /// <summary>
        /// Nationality is the only non-nullable value field here, so it takes the enum's default
        /// when omitted.
        /// </summary>
        public NationalityEnum Nationality { get; set; }

        public NationalityEnum? Nationality2 { get; set; }

        public DateOnly? DateOfBirth { get; set; }

        public string? ContactNo { get; set; }

        public string? Address1 { get; set; }

        public string? Address2 { get; set; }

        public string? Address3 { get; set; }

        public string? PlaceOfIssue { get; set; }
        public DateOnly? DateOfIssue { get; set; }
        public DateOnly? DateOfExpiry { get; set; }

        public BeneficiaryInfoModel? BeneficiaryInfo { get; set; }

        public BankInfoModel? BankInfo { get; set; }

        public PaymentDetailsModel? PaymentDetails { get; set; }

        public string Designation { get; set; }

        public string? Alias { get; set; }

    }

    /// <summary>
    /// One document, used in HolderBoardModel.Documents and in the complete-doc request; File is
    /// carried as a string.
    /// </summary>
    public class DocumentModel
    {
        public Guid? Id { get; set; }
        public DocumentTypeEnum DocumentType { get; set; }
        public string File { get; set; }
    }

    public class ClientCompleteDocRequestModel : BaseRequestModel
    {
        public Guid ClientId { get; set; }

        /// <summary>
        /// Only ClientId is signed; the document list starts empty rather than null.
        /// </summary>
        public List<DocumentModel> Documents { get; set; } = new List<DocumentModel>();

        public override string SignatureKey()
        {
            return base.SignatureKey() + ClientId.ToString();
        }
    }

    /// <summary>
    /// Carries an uploaded file together with the base request fields, under the empty base key.
    /// </summary>
    public class IdentityVerifyReqModel : BaseRequestModel
    {
        public IFormFile File { get; set; }
    }

    public class ResetPassReqModel : BaseRequestModel
    {
        public string Email { get; set; }
        public string? ChangePassUrl { get; set; }
    }

    public class ChangePassReqModel : BaseRequestModel
    {
        public string Param { get; set; }
        public string NewPass { get; set; }
    }

    public class ShareHolderUpdateReqModel : BaseRequestModel
    {
        public Guid ClientId { get; set; }
        /// <summary>
        /// ShareHolders starts empty; there is no override, so neither field is signed.
        /// </summary>
        public List<HolderBoardModel> ShareHolders { get; set; } = new List<HolderBoardModel>();
    }

    /// <summary>
    /// Response describing one stored document: its id, path, file name and type, plus an optional
    /// remark and content type.
    /// </summary>
    public class ClientAddDocumentRespModel
    {
        public Guid DocId { get; set; }
        public string Path { get; set; }
        public string Filename { get; set; }
        public DocumentTypeEnum DocumentType { get; set; }
        public string? Remark { get; set; }
        public string? ContentType { get; set; }
    }
}
