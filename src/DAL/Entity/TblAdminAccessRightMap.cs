using SqlSugar;

namespace E_KYC.DAL.Entity;

/// <summary>
/// Join row between a group and an access right. GroupId and AccessRightId together form the key,
/// so a group cannot hold the same right twice.
/// </summary>
public class TblAdminAccessRightMap : BaseEntity
{
    #region Properties

    /// <summary>
    /// Type: Guid
    /// Description: related to TblAdminGroup.Id
    /// </summary>
    [SugarColumn(ColumnDataType = "varchar(36)", IsPrimaryKey = true)]
    public Guid GroupId { get; set; }

    /// <summary>
    /// Type: Guid
    /// Description: related to TblAccessRight.Id
    /// </summary>
    [SugarColumn(ColumnDataType = "varchar(36)", IsPrimaryKey = true)]
    public Guid AccessRightId { get; set; }
    
    /// <summary>
    /// Master navigation to Tbl.AdminGroup.Id
    /// </summary>
    [Navigate(NavigateType.OneToOne, nameof(GroupId))]
    public virtual TblAdminGroup TblAdminGroup{ get; set; }
    
    /// <summary>
    /// Master navigation to Tbl.AccessRight.Id
    /// </summary>
    [Navigate(NavigateType.OneToOne, nameof(AccessRightId))]
    public virtual TblAccessRight TblAccessRight { get; set; }


    #endregion Properties
}
