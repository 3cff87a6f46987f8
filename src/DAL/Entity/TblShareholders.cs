using SqlSugar;

namespace E_KYC.DAL.Entity;

/// <summary>
/// Shareholder of a corporate client; many rows per client, and documents may point at one.
/// </summary>
public class TblShareholders : BaseEntity
{
    #region Properties

    /// <summary>
    /// Type: Guid
    /// Description: ClientId related to TblClient.Id
    /// </summary>
    [SugarColumn(ColumnDataType = "nvarchar(200)")]
    public Guid ClientId { get; set; }

    #endregion Properties
}
