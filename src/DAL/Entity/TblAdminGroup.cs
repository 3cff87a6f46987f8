using SqlSugar;

namespace E_KYC.DAL.Entity;

/// <summary>
/// Permission group for administrators. IsMasterGroup grants access to everything even when no
/// access rights are mapped.
/// </summary>
public class TblAdminGroup : BaseEntity
{
    #region Properties

    /// <summary>
    /// Type: string
    /// Description: Group name
    /// </summary>
    [SugarColumn(ColumnDataType = "varchar(100)")]
    public string GroupName { get; set; }

    /// <summary>
    /// Type: bool
    /// Description: IsMasterGroup = means null/empty permission meant access to all
    /// </summary>
    public bool IsMasterGroup { get; set; }

    /// <summary>
    /// Type: List<TblAccessRight>? [navigate: TblAdminAccessRightMap.GroupId]
    /// Description: Join TblAccessRight based on access right id
    /// </summary>
    [Navigate(typeof(TblAdminAccessRightMap), nameof(TblAdminAccessRightMap.GroupId), nameof(TblAdminAccessRightMap.AccessRightId))]
    public List<TblAccessRight> TblAccessRights { get; set; }

    /// <summary>
    /// Slave navigation to Tbl.Admin.GroupId
    /// </summary>
    [Navigate(NavigateType.OneToMany, nameof(TblAdmin.GroupId))]
    public virtual List<TblAdmin>? TblAdmins { get; set; }
    
    /// <summary>
    /// Type: bool
    /// Description: Status (0=Inactive, 1=Active)
    /// </summary> 
    public bool Status { get; set; } = true;
    
    #endregion Properties
}
