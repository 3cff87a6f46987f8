using E_KYC.DAL.Enum;
using E_KYC.DAL.Models;
using SqlSugar;

namespace E_KYC.DAL.Entity;

/// <summary>
/// Director of a corporate client; many rows per client.
/// </summary>
public class TblDirectorBoard : BaseEntity
{
    #region Properties

    /// <summary>
    /// Type: string
    /// Description: Name of the client
    /// </summary>
    [SugarColumn(ColumnDataType = "nvarchar(200)")]
    public string Name { get; set; }

    /// <summary>
    /// Type: string
    /// Description: Designation of the client
    /// </summary>
    [SugarColumn(ColumnDataType = "nvarchar(120)")]
    public string Designation { get; set; }

    /// <summary>
    /// Type: NationalityEnum
    /// Description: Nationality of the client
    /// </summary>
    [SugarColumn(ColumnDataType = "smallint")]
    public NationalityEnum Nationality { get; set; }
    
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
    public virtual TblClient TblClient  { get; set; }
    #endregion Properties
    
    public TblDirectorBoard(){}
    /// <summary>
    /// item.Id is taken as the client id, not the director's own Id; when it is null, ClientId
    /// stays Guid.Empty.
    /// </summary>
    public TblDirectorBoard(HolderBoardModel item)
    {
        Name = item.Name;
        Designation = item.Designation;
        Nationality = item.Nationality;
        if (item.Id.HasValue)
        {
            ClientId = item.Id.Value;
        }
    }
}
