using E_KYC.DAL.Enum;
using E_KYC.DAL.Models;
using SqlSugar;

namespace E_KYC.DAL.Entity;

/// <summary>
/// Company details of a corporate client. The operating address falls back to the registered
/// address when none is given.
/// </summary>
public class TblCompanyInfo : BaseEntity
{
    #region Properties

    /// <summary>
    /// Type: string
    /// Description: company name 
    /// </summary>
    [SugarColumn(ColumnDataType = "nvarchar(200)")]
    public string CompanyName { get; set; }

    /// <summary>
    /// Type: string
    /// Description: Trading As
    /// </summary>
    [SugarColumn(ColumnDataType = "nvarchar(200)")]
    public string TradingAs { get; set; }
    
    /// <summary>
    /// Type: string
    /// Description: Registration number
    /// </summary>
    [SugarColumn(ColumnDataType = "nvarchar(30)")]
    public string RegistrationNo { get; set; }

    /// <summary>
    /// Type: DateOnly?
    /// Description: Company incorporate date?
    /// </summary>
    [SugarColumn(ColumnDataType = "Date", IsNullable = true)]
    public DateOnly? IncorporateDate { get; set; }
    
    /// <summary>
    /// Type: ClientCountryEnum
    /// Description: Company incorporate country?
    /// </summary>
    [SugarColumn(ColumnDataType = "smallint", IsNullable = true)]
    public ClientCountryEnum IncorporateCountry { get; set; } = ClientCountryEnum.Malaysia;

    /// <summary>
    /// Type: string
    /// Description: Company contact number
    /// </summary>
    [SugarColumn(ColumnDataType = "nvarchar(50)")]
    public string ContactNo { get; set; }

    /// <summary>
    /// Type: string
    /// Description: Company email address
    /// </summary>
    [SugarColumn(ColumnDataType = "nvarchar(200)")]
    public string Email { get; set; }
    
    /// <summary>
    /// Type: string
    /// Description: Company website
    /// </summary>
    [SugarColumn(ColumnDataType = "nvarchar(255)")]
    public string Website { get; set; }
    
    /// <summary>
    /// Type: string
    /// Description: Company industry type
    /// </summary>
    [SugarColumn(ColumnDataType = "nvarchar(255)")]
    public string IndustryType { get; set; }
    
    /// <summary>
    /// Type: string
    /// Description: Address 1
    /// </summary>
    [SugarColumn(ColumnDataType = "nvarchar(200)", IsNullable = true)]
    public string? Address1 { get; set; }
    
    /// <summary>
    /// Type: string
    /// Description: Address 2
    /// </summary>
    [SugarColumn(ColumnDataType = "nvarchar(200)", IsNullable = true)]
    public string? Address2 { get; set; }
    
    /// <summary>
    /// Type: string
    /// Description: Address 3
    /// </summary>
    [SugarColumn(ColumnDataType = "nvarchar(200)", IsNullable = true)]
    public string? Address3 { get; set; }

    /// <summary>
    /// Type: string
    /// Description: Address 1
    /// </summary>
    [SugarColumn(ColumnDataType = "nvarchar(200)", IsNullable = true)]
    public string? AddressOperation1 { get; set; }
    
    /// <summary>
    /// Type: string
    /// Description: Address 2
    /// </summary>
    [SugarColumn(ColumnDataType = "nvarchar(200)", IsNullable = true)]
    public string? AddressOperation2 { get; set; }
    
    /// <summary>
    /// Type: string
    /// Description: Address 3
    /// </summary>
    [SugarColumn(ColumnDataType = "nvarchar(200)", IsNullable = true)]
    public string? AddressOperation3 { get; set; }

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
    
    public TblCompanyInfo(){}
    /// <summary>
    /// Operating address is copied from the registered address only when all three operation lines
    /// are null or empty; one filled line keeps the given values, including empty ones. ClientId is
    /// left unset.
    /// </summary>
    public TblCompanyInfo(ClientCompleteInfoCompany item)
    {
        Address1 = item.Address1;
        Address2 = item.Address2;
        Address3 = item.Address3;
        if (string.IsNullOrEmpty(item.AddressOperation1) && string.IsNullOrEmpty(item.AddressOperation2) &&
            string.IsNullOrEmpty(item.AddressOperation3))
        {
            AddressOperation1 = item.Address1;
            AddressOperation2 = item.Address2;
            AddressOperation3 = item.Address3;
        }
        else
        {
            AddressOperation1 = item.AddressOperation1;
            AddressOperation2 = item.AddressOperation2;
            AddressOperation3 = item.AddressOperation3;
        }
        CompanyName = item.CompanyName;
        TradingAs = item.TradingAs;
        RegistrationNo = item.RegistrationNo;
        IncorporateCountry = item.IncorporateCountry;
        IncorporateDate = item.IncorporateDate;
        ContactNo = item.ContactNo;
        Email = item.Email;
        Website = item.Website;
        IndustryType = item.IndustryType;
    }
    
    /// <summary>
    /// Same fallback as above, written as the inverse condition; keep both constructors in
    /// agreement.
    /// </summary>
    public TblCompanyInfo(CompanyInfoModel item)
    {
        Address1 = item.Address1;
        Address2 = item.Address2;
        Address3 = item.Address3;
        CompanyName = item.CompanyName;
        TradingAs = item.TradingAs;
        RegistrationNo = item.RegistrationNo;
        IncorporateCountry = item.IncorporateCountry;
        IncorporateDate = item.IncorporateDate;
        ContactNo = item.ContactNo;
        Email = item.Email;
        Website = item.Website;
        IndustryType = item.IndustryType;
        if (!string.IsNullOrEmpty(item.AddressOperation1) || !string.IsNullOrEmpty(item.AddressOperation2) ||
            !string.IsNullOrEmpty(item.AddressOperation3))
        {
            AddressOperation1 = item.AddressOperation1;
            AddressOperation2 = item.AddressOperation2;
            AddressOperation3 = item.AddressOperation3;
        }
        else
        {
            AddressOperation1 = item.Address1;
            AddressOperation2 = item.Address2;
            AddressOperation3 = item.Address3;
        }
    }
}
