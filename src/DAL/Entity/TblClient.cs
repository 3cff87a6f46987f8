using E_KYC.DAL.Enum;
using SqlSugar;
using System.Text.Json.Serialization;

namespace E_KYC.DAL.Entity;

/// <summary>
/// Registered client account plus personal KYC data. Most fields are nullable because registration
/// comes before completing details.
/// </summary>
public class TblClient : BaseEntity
{
    #region Properties

    /// <summary>
    /// Type: string
    /// Description: Name
    /// </summary>
    [SugarColumn(ColumnDataType = "varchar(200)")]
    public string FullName { get; set; }
    
    /// <summary>
    /// Optional second name field alongside FullName; nothing here fills it.
    /// </summary>
    [SugarColumn(ColumnDataType = "varchar(200)", IsNullable = true)]
    public string? RealName { get; set; }

    /// <summary>
    /// Type: string
    /// Description: NRIC
    /// </summary>
    [SugarColumn(ColumnDataType = "varchar(50)", IsNullable = true)]
    public string? NRIC { get; set; }
    
    /// <summary>
    /// Type: GenderEnum
    /// Description: Gender
    /// </summary>
    [SugarColumn(ColumnDataType = "smallint", IsNullable = true)]
    public GenderEnum? Gender { get; set; }
    
    /// <summary>
    /// Type: IdTypeEnum
    /// Description: ID Type
    /// </summary>
    [JsonPropertyName("id_type")]
    [SugarColumn(ColumnDataType = "smallint", IsNullable = true)]
    public int? IDType { get; set; }
    
    /// <summary>
    /// Type: NationalityEnum
    /// Description: Nationality
    /// </summary>
    [SugarColumn(ColumnDataType = "smallint", IsNullable = true)]
    public NationalityEnum? Nationality { get; set; }
    
    /// <summary>
    /// Type: NationalityEnum
    /// Description: Nationality2
    /// </summary>
    [SugarColumn(ColumnDataType = "smallint", IsNullable = true)]
    public NationalityEnum? Nationality2 { get; set; }
    
    /// <summary>
    /// Type: string
    /// Description: Place of issue
    /// </summary>
    [SugarColumn(ColumnDataType = "Nvarchar(200)", IsNullable = true)]
    public string? PlaceOfIssue { get; set; }


    /// <summary>
    /// Type: DateOnly
    /// Description: Date of birth
    /// </summary>
    [SugarColumn(ColumnDataType = "Date", IsNullable = true)]
    public DateOnly? DateOfBirth { get; set; }
    
    /// <summary>
    /// Type: DateOnly
    /// Description: Issue date
    /// </summary>
    [SugarColumn(ColumnDataType = "Date", IsNullable = true)]
    public DateOnly? IssueDate { get; set; }
    
    /// <summary>
    /// Type: DateOnly
    /// Description: Expiry date
    /// </summary>
    [SugarColumn(ColumnDataType = "Date", IsNullable = true)]
    public DateOnly? ExpiryDate { get; set; }

    
    /// <summary>
    /// Type: string
    /// Description: Mobile number
    /// </summary>
    [SugarColumn(ColumnDataType = "Nvarchar(50)", IsNullable = true)]
    public string? ContactNo { get; set; }

    /// <summary>
    /// Type: string
    /// Description: Email address
    /// </summary>
    [SugarColumn(ColumnDataType = "Nvarchar(200)")]
    public string Email { get; set; }

    /// <summary>
    /// Type: string
    /// Description: Hashed password
    /// </summary>
    [SugarColumn(ColumnDataType = "TEXT")]
    public string Password { get; set; }

    /// <summary>
    /// Type: string
    /// Description: Unit
    /// Notes: Registered Address & Correspondence Address (if same)
    /// </summary>
    [SugarColumn(ColumnDataType = "Nvarchar(200)", IsNullable = true)]
    public string? Address1 { get; set; }
    
    /// <summary>
    /// Type: string
    /// Description: Building Name
    /// Notes: Registered Address & Correspondence Address (if same)
    /// </summary>
    [SugarColumn(ColumnDataType = "Nvarchar(200)", IsNullable = true)]
    public string? Address2 { get; set; }
    
    /// <summary>
    /// Type: string
    /// Description: Street Name
    /// Notes: Registered Address & Correspondence Address (if same)
    /// </summary>
    [SugarColumn(ColumnDataType = "Nvarchar(200)", IsNullable = true)]
    public string? Address3 { get; set; }
    
    /// <summary>
    /// Type: ClientDocumentTypeEnum
    /// Description: ID Type 2 
    /// Notes: Secondary ID type (if any) etc: Passport
    /// </summary>
    [JsonPropertyName("id_type2")]
    [SugarColumn(ColumnDataType = "smallint", IsNullable = true)]
    public int? IDType2 { get; set; }
    
    /// <summary>
    /// Type: ClientTypeEnum
    /// Description: Client Type
    /// </summary>
    [SugarColumn(ColumnDataType = "smallint", IsNullable = true)]
    public ClientTypeEnum? ClientType { get; set; }

    /// <summary>
    /// Type: string
    /// Description: Designation
    /// </summary>
    [SugarColumn(ColumnDataType = "Nvarchar(100)", IsNullable = true)]
    public string? Designation{ get; set; }

    /// <summary>
    /// Type: string?
    /// Description: Title
    /// </summary>
    [SugarColumn(ColumnDataType = "Nvarchar(30)", IsNullable = true)]
    public string? Title { get; set; } = null;
    
    /// <summary>
    /// Type: string?
    /// Description: Alias
    /// </summary>
    [SugarColumn(ColumnDataType = "Nvarchar(30)", IsNullable = true)]
    public string? Alias { get; set; } = null;
    
    /// <summary>
    /// Type: ClientCountryEnum
    /// Description: Country
    /// </summary>
    [SugarColumn(ColumnDataType = "smallint", IsNullable = true)]
    public ClientCountryEnum? Country { get; set; }
 
    [SugarColumn(ColumnDataType = "Nvarchar(200)", IsNullable = true)]
    public string? City { get; set; }
    
    [SugarColumn(ColumnDataType = "Nvarchar(200)", IsNullable = true)]
    public string? State { get; set; }

    [SugarColumn(ColumnDataType = "Nvarchar(200)", IsNullable = true)]
    public string? PostCode { get; set; }

    
    /// <summary>
    /// Type: bool
    /// Description: Is client email verify
    /// </summary>
    public bool IsEmailVerify { get; set; } = false;
    
    /// <summary>
    /// Type: bool
    /// Description: Is client info completed
    /// </summary>
    public bool IsInfoCompleted { get; set; } = false;
    
    /// <summary>
    /// Type: ClientStatusEnum
    /// Description: Client status
    /// </summary> 
    [SugarColumn(ColumnDataType = "smallint")]
    public ClientStatusEnum Status { get; set; } = ClientStatusEnum.Inactive;

    /// <summary>
    /// Type: DateTime?
    /// Description: Last login at?
    /// </summary>
    [SugarColumn(ColumnDataType = "DateTime", IsNullable = true)]
    public DateTime? LastLogin { get; set; }
    
    
    /// <summary>
    /// Type: string
    /// Description: Auth code used for g2fa authentication
    /// </summary>
    [SugarColumn(ColumnDataType = "TEXT", IsNullable = true)]
    public string? AuthCode { get; set; }

    /// <summary>
    /// Type: string
    /// Description: Auth public used for g2fa authentication
    /// </summary>
    [SugarColumn(ColumnDataType = "TEXT", IsNullable = true)]
    public string? AuthPublic { get; set; }

    /// <summary>
    /// Type: DateTime?
    /// Description: initial binding time of auth code and g2fa device
    /// </summary>
    [SugarColumn(IsNullable = true)]
    public DateTime? BindingDate { get; set; }
    
    /// <summary>
    /// Type: DateTime?
    /// Description: date data been reset of auth code and g2fa device binding
    /// </summary>
    [SugarColumn(IsNullable = true)]
    public DateTime? BindingResetDate { get; set; }
    
    /// <summary>
    /// Type: string?
    /// Description: is data been reset by superadmin
    /// </summary>
    [SugarColumn(ColumnDataType = "varchar(100)", IsNullable = true)]
    public string? BindingResetBy { get; set; }
    
    /// <summary>
    /// Type: bool
    /// Description: is client bind g2fa auth device
    /// </summary>
    [SugarColumn(ColumnDataType = "bool")]
    public bool BindAuth { get; set; }
    
    
    // ------|| Navigation ||------

    /// <summary>
    /// Master navigation to Tbl.BeneficiaryInfo.Id
    /// </summary>
    [Navigate(NavigateType.OneToOne, nameof(Id), nameof(TblBeneficiaryInfo.ClientId))]
    public virtual TblBeneficiaryInfo TblBeneficiaryInfo { get; set; }

    /// <summary>
    /// Master navigation to Tbl.BankInfo.Id
    /// </summary>
    [Navigate(NavigateType.OneToOne, nameof(Id), nameof(TblBankInfo.ClientId))]
    public virtual TblBankInfo TblBankInfo { get; set; }

    /// <summary>
    /// Master navigation to Tbl.CompanyInfo.Id
    /// </summary>
    [Navigate(NavigateType.OneToOne, nameof(Id), nameof(TblCompanyInfo.ClientId))]
    public virtual TblCompanyInfo TblCompanyInfo { get; set; }

    /// <summary>
    /// Slave navigation to Tbl.DirectorBoard.ClientId
    /// </summary>
    [Navigate(NavigateType.OneToMany, nameof(TblDirectorBoard.ClientId))]
    public virtual List<TblDirectorBoard> TblDirectorBoards { get; set; }

    /// <summary>
    /// Slave navigation to Tbl.Shareholders.ClientId
    /// </summary>
    [Navigate(NavigateType.OneToMany, nameof(Entity.TblShareholders.ClientId))]
    public virtual List<TblShareholders> TblShareholders { get; set; }

    /// <summary>
    /// Slave navigation to Tbl.Document.ClientId
    /// </summary>
    [Navigate(NavigateType.OneToMany, nameof(TblDocument.ClientId))]
    public virtual List<TblDocument> TblDocuments { get; set; }
    /// <summary>
    /// Master navigation to Tbl.PaymentDetails.Id
    /// </summary>
    [Navigate(NavigateType.OneToOne, nameof(Id), nameof(TblPaymentDetails.ClientId))]
    public virtual TblPaymentDetails TblPaymentDetails { get; set; }

    /// <summary>
    /// Slave navigation to Tbl.Transation.ClientId
    /// </summary>
    [Navigate(NavigateType.OneToMany, nameof(Entity.TblTransation.ClientId))]
    public virtual List<TblTransation> TblTransation { get; set; }
    
    /// <summary>
    /// Slave navigation to Tbl.Submission.ClientId
    /// </summary>
    [Navigate(NavigateType.OneToMany, nameof(TblSubmission.ClientId))]
    public virtual List<TblSubmission> TblSubmissions { get; set; }
    #endregion Properties
}
