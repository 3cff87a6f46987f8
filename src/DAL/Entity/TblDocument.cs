using E_KYC.DAL.Enum;
using SqlSugar;

namespace E_KYC.DAL.Entity;

/// <summary>
/// Uploaded file record. It belongs to a client, a shareholder, or both, through two nullable keys.
/// </summary>
public class TblDocument : BaseEntity
{
    #region Properties

    /// <summary>
    /// Type: string
    /// Description: Path
    /// </summary>
    [SugarColumn(ColumnDataType = "nvarchar(200)")]
    public string Path { get; set; }

    /// <summary>
    /// Type: string
    /// Description: Filename
    /// </summary>
    [SugarColumn(ColumnDataType = "TINYTEXT")]
    public string Filename { get; set; }

    /// <summary>
    /// Type: DocumentTypeEnum
    /// description: Document type enum
    /// </summary>
    [SugarColumn(ColumnDataType = "smallint")]
    public DocumentTypeEnum DocumentType { get; set; }

    /// <summary>
    /// Type: string
    /// description: Document remark
    /// </summary>
    public string Remark { get; set; }
    
    
    /// <summary>
    /// Type: string
    /// description: file content type 
    /// </summary>
    [SugarColumn(ColumnDataType = "nvarchar(200)")]
    public string ContentType { get; set; }

    
    /// <summary>
    /// Type: string
    /// description: Special cases: DocumentWithText
    /// </summary>
    [SugarColumn(ColumnDataType = "TEXT", IsNullable = true)]
    public string? ExtraInfo { get; set; }
    
    /// <summary>
    /// Type: Guid?
    /// Description: ClientId related to TblClient.Id
    /// </summary>
    [SugarColumn(ColumnDataType = "nvarchar(200)", IsNullable = true)]
    public Guid? ClientId { get; set; }
    
    /// <summary>
    /// Master navigation to Tbl.Client.Id
    /// </summary>
    [Navigate(NavigateType.OneToOne, nameof(ClientId))]
    public virtual TblClient TblClient { get; set; }
    
    /// <summary>
    /// Type: Guid?
    /// Description: ShareholderId related to TblShareholders.Id
    /// </summary>
    [SugarColumn(ColumnDataType = "nvarchar(200)", IsNullable = true)]
    public Guid? ShareholderId { get; set; }
    
    /// <summary>
    /// Master navigation to Tbl.Shareholder.Id
    /// </summary>
    [Navigate(NavigateType.OneToOne, nameof(ShareholderId))]
    public virtual TblShareholders TblShareholders { get; set; }
    #endregion Properties
}
