using SqlSugar;

namespace E_KYC.DAL.Entity;

/// <summary>
/// Transaction of a client; many rows per client.
/// </summary>
public class TblTransation : BaseEntity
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
