using SqlSugar;

namespace E_KYC.DAL.Entity;

using Enum;

/// <summary>
/// One permission badge; mapped to admin groups many-to-many through TblAdminAccessRightMap.
/// </summary>
public class TblAccessRight : BaseEntity
{
    #region Properties

    /// <summary>
    /// Type: AdminPermission
    /// Description: Permission badge name 
    /// </summary>
    public AdminPermission Permission { get; set; }
    
    /// <summary>
    /// Type: string
    /// Description: Permission full name ( Display purpose )
    /// </summary>
    [SugarColumn(ColumnDataType = "varchar(30)")]
    public string PermissionName => Permission.ToString();

    /// <summary>
    /// Type: List<TblAdminGroup>? [navigate: TblAdminAccessRightMap.AccessRightId]
    /// Description: Join tblAdminGroup based on group id
    /// </summary>
    [Navigate(typeof(TblAdminAccessRightMap), nameof(TblAdminAccessRightMap.AccessRightId), nameof(TblAdminAccessRightMap.GroupId))]
    public List<TblAdminGroup>? TblAdminGroups { get; set; }

    #endregion Properties
}
