using SqlSugar;

namespace E_KYC.DAL.Entity;

/// <summary>
/// Payment details of a client, linked one-to-one through ClientId.
/// </summary>
public class TblPaymentDetails : BaseEntity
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
