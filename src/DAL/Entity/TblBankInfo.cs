/*
 * Stores one bank account for a client, linked to TblClient through ClientId, and turns a
 * BankInfoModel into a row. The two model constructors copy the same fields, but only the second
 * sets ClientId. Both leave Country empty rather than reading it from the model.
 */
using E_KYC.DAL.Models;
using SqlSugar;

namespace E_KYC.DAL.Entity;

public class TblBankInfo : BaseEntity
{
    #region Properties

    /// <summary>
    /// Type: string
    /// Description: BankName
    /// </summary>
    [SugarColumn(ColumnDataType = "nvarchar(150)")]
    public string BankName { get; set; }

    /// <summary>
    /// Type: string
    /// Description: BranchName
    /// </summary>
    [SugarColumn(ColumnDataType = "nvarchar(150)")]
    public string BranchName { get; set; }

    /// <summary>
    /// Type: string
    /// Description: SwiftCode
    /// </summary>
    [SugarColumn(ColumnDataType = "nvarchar(20)")]
    public string SwiftCode { get; set; }

    /// <summary>
    /// Type: string
    /// Description: AccountNo
    /// </summary>
    [SugarColumn(ColumnDataType = "nvarchar(25)")]
    public string AccountNo { get; set; }

    /// <summary>
    /// Type: string
    /// Description: AccountType
    /// </summary>
    [SugarColumn(ColumnDataType = "nvarchar(200)")]
    public string AccountType { get; set; }

    /// <summary>
    /// Type: string
    /// Description: Country
    /// </summary>
    [SugarColumn(ColumnDataType = "nvarchar(200)")]
    public string Country { get; set; }
    
    /// <summary>
    /// The three address lines are the only nullable text columns here, so model values, nulls
    /// included, are copied as they are.
    /// </summary>
    [SugarColumn(ColumnDataType = "nvarchar(200)", IsNullable = true)]
    public string? Address1 { get; set; }
    
    [SugarColumn(ColumnDataType = "nvarchar(200)", IsNullable = true)]
   
    public string? Address2 { get; set; }
    
    [SugarColumn(ColumnDataType = "nvarchar(200)", IsNullable = true)]
    public string? Address3 { get; set; }
    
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

    /// <summary>
    /// Leaves every field at its default, apart from CreateDate, which the base class stamps.
    /// </summary>
    public TblBankInfo() { }

    public TblBankInfo(BankInfoModel item)
    {
        BankName = item.BankName;
        BranchName = item.BranchName;
        AccountNo = item.AccountNo;
        AccountType = item.AccountType;
        SwiftCode = item.SwiftCode;
        // Country is a non-null column that is not taken from the model, so it is set to an empty
        // string instead of being left null.
        Country = "";
        Address1 = item.Address1;
        Address2 = item.Address2;
        Address3 = item.Address3;
    }

    /// <summary>
    /// Use this overload when the owner is known. The first one leaves ClientId as Guid.Empty,
    /// which must be set before the row points at a client.
    /// </summary>
    public TblBankInfo(BankInfoModel item, Guid clientId)
    {
        BankName = item.BankName;
        BranchName = item.BranchName;
        AccountNo = item.AccountNo;
        AccountType = item.AccountType;
        SwiftCode = item.SwiftCode;
        Country = "";
        ClientId = clientId;
        Address1 = item.Address1;
        Address2 = item.Address2;
        Address3 = item.Address3;
    }
}
