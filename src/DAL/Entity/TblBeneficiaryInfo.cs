using E_KYC.DAL.Enum;
using E_KYC.DAL.Models;
using Newtonsoft.Json;
using SqlSugar;
using System.Text.Json.Serialization;

namespace E_KYC.DAL.Entity;

/// <summary>
/// Beneficiary of a client, either a person (NRIC, DateOfBirth) or a business (BusinessName,
/// BusinessRegistrationNumber); IDType says which identifier applies.
/// </summary>
public class TblBeneficiaryInfo : BaseEntity
{
    #region Properties

    /// <summary>
    /// Type: string
    /// Description: Name
    /// </summary>
    [SugarColumn(ColumnDataType = "nvarchar(200)")]
    public string Name { get; set; }
    
    /// <summary>
    /// Type: string
    /// Description: Address line 1
    /// </summary>
    [SugarColumn(ColumnDataType = "nvarchar(200)", IsNullable = true)]
    public string? Address1 { get; set; }

    /// <summary>
    /// Type: string
    /// Description: Address line 2
    /// </summary>
    [SugarColumn(ColumnDataType = "nvarchar(200)", IsNullable = true)]
    public string? Address2 { get; set; }
    
    /// <summary>
    /// Type: string
    /// Description: Address line 3
    /// </summary>
    [SugarColumn(ColumnDataType = "nvarchar(200)", IsNullable = true)]
    public string? Address3 { get; set; }

    /// <summary>
    /// Type: string
    /// Description: ContactNo
    /// </summary>
    [SugarColumn(ColumnDataType = "nvarchar(200)")]
    public string ContactNo { get; set; }
   
    /// <summary>
    /// Type: NationalityEnum
    /// Description: Nationality 
    /// </summary>
    [SugarColumn(ColumnDataType = "smallint")]
    public NationalityEnum Nationality { get; set; }
    
    /// <summary>
    /// Type: string
    /// Description: Nric
    /// </summary>
    [SugarColumn(ColumnDataType = "nvarchar(200)", IsNullable = true)]
    public string? NRIC { get; set; }
    
    /// <summary>
    /// Type: string
    /// Description: BusinessRegistrationNumber
    /// </summary>
    [SugarColumn(ColumnDataType = "nvarchar(200)", IsNullable = true)]
    public string? BusinessRegistrationNumber { get; set; }
    
    /// <summary>
    /// Type: string
    /// Description: Unique ID
    /// </summary>
    [SugarColumn(ColumnDataType = "nvarchar(200)", IsNullable = true)]
    public string? UniqueId { get; set; }

    /// <summary>
    /// Type: ClientDocumentTypeEnum
    /// Description: ID Type
    /// </summary>
    [SugarColumn(ColumnDataType = "smallint", DefaultValue = "0")]
    public ClientDocumentTypeEnum IDType { get; set; }
    
    /// <summary>
    /// Type: string
    /// Description: BusinessName
    /// </summary>
    [SugarColumn(ColumnDataType = "nvarchar(200)", IsNullable = true)]
    public string? BusinessName { get; set; }
    
    /// <summary>
    /// Type: string
    /// Description: Country
    /// </summary>
    [SugarColumn(ColumnDataType = "nvarchar(200)", IsNullable = true)]
    public string? Country { get; set; }
    
    /// <summary>
    /// Type: string
    /// Description: Date of Birth
    /// </summary>
    [SugarColumn(ColumnDataType = "Date", IsNullable = true)]
    public DateOnly? DateOfBirth { get; set; }
    
    /// <summary>
    /// Type: string
    /// Description: Designation
    /// </summary>
    [SugarColumn(ColumnDataType = "Nvarchar(100)", IsNullable = true)]
    public string? Designation { get; set; }

    /// <summary>
    /// Type: Guid
    /// Description: ClientId 
    /// </summary>
    [SugarColumn(ColumnDataType = "nvarchar(200)")]
    public Guid ClientId { get; set; }
    
    /// <summary>
    /// Slave navigation to Tbl.Client.Id
    /// </summary>
    [Navigate(NavigateType.OneToOne, nameof(ClientId))]
    public virtual TblClient TblClient { get; set; }

    #endregion Properties
    
    public TblBeneficiaryInfo(){}
    /// <summary>
    /// A null clientId leaves ClientId as Guid.Empty, which the caller must replace before the row
    /// links to a client.
    /// </summary>
    public TblBeneficiaryInfo(BeneficiaryInfoModel item, Guid? clientId)
    {
        Name = item.Name;
        Address1 = item.Address1;
        Address2 = item.Address2;
        Address3 = item.Address3;
        ContactNo = item.ContactNo;
        Nationality = item.Nationality;
        NRIC = item.NRIC;
        BusinessRegistrationNumber = item.BusinessRegistrationNumber;
        UniqueId = item.UniqueId;
        DateOfBirth = item.DateOfBirth;
        Country = item.Country;
        BusinessName = item.BusinessName;
        IDType = item.IDType;
        Designation = item.Designation;

        if (clientId.HasValue)
        {
            ClientId = clientId.Value;
        }
    }
}
