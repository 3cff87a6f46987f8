using SqlSugar;

namespace E_KYC.DAL.Entity;

/// <summary>
/// Administrator account. Access comes from IsSuperAdmin or from the permissions of the group
/// referenced by GroupId.
/// </summary>
public class TblAdmin : BaseEntity
{
    #region Properties

    /// <summary>
    /// Type: string
    /// Description: Username
    /// </summary>
    [SugarColumn(ColumnDataType = "varchar(20)")]
    public string Username { get; set; }

    /// <summary>
    /// Type: string
    /// Description: encrypted password
    /// </summary>
    [SugarColumn(ColumnDataType = "TEXT")]
    public string Password { get; set; }

    /// <summary>
    /// Type: string
    /// Description: Name
    /// </summary>
    [SugarColumn(ColumnDataType = "varchar(20)")]
    public string Name { get; set; }

    /// <summary>
    /// Type: string
    /// Description: Email
    /// </summary>
    [SugarColumn(ColumnDataType = "varchar(100)", IsNullable = true)]
    public string? Email { get; set; }

    
    /// <summary>
    /// Type: string
    /// Description: Mobile 
    /// </summary>
    [SugarColumn(ColumnDataType = "varchar(20)", IsNullable = true)]
    public string? ContactNo { get; set; }

    /// <summary>
    /// Type: bool
    /// Description: Is Super Admin
    /// </summary>
    public bool IsSuperAdmin { get; set; }

    /// <summary>
    /// Type: bool
    /// Description: Status (0=Inactive, 1=Active)
    /// </summary> 
    public bool Status { get; set; }
    
    
    /// <summary>
    /// Type: string
    /// Description: Auth code used for g2fa authentication
    /// </summary>
    [SugarColumn(ColumnDataType = "TEXT", IsNullable = true)]
    public string? AuthCode { get; set; }

    /// <summary>
    /// Type: string
    /// Description: Auth public used for g2fa authentication
    /// </summary>
    [SugarColumn(ColumnDataType = "TEXT", IsNullable = true)]
    public string? AuthPublic { get; set; }

    /// <summary>
    /// Type: DateTime?
    /// Description: initial binding time of auth code and g2fa device
    /// </summary>
    [SugarColumn(IsNullable = true)]
    public DateTime? BindingDate { get; set; }
    
    /// <summary>
    /// Type: DateTime?
    /// Description: date data been reset of auth code and g2fa device binding
    /// </summary>
    [SugarColumn(IsNullable = true)]
    public DateTime? BindingResetDate { get; set; }
    
    /// <summary>
    /// Type: string?
    /// Description: is data been reset by superadmin
    /// </summary>
    [SugarColumn(ColumnDataType = "varchar(100)", IsNullable = true)]
    public string? BindingResetBy { get; set; }
    
    /// <summary>
    /// Type: bool
    /// Description: is admin bind g2fa auth device
    /// </summary>
    [SugarColumn(ColumnDataType = "bool")]
    public bool BindAuth { get; set; }
    

    /// <summary>
    /// Required foreign key to TblAdminGroup.Id; every admin belongs to exactly one group.
    /// </summary>
    public Guid GroupId { get; set; }

    /// <summary>
    /// Slave navigation to Tbl.AdminGroup.GroupId
    /// </summary>
    [Navigate(NavigateType.OneToOne, nameof(GroupId))]
    public virtual TblAdminGroup TblAdminGroup { get; set; }

    /// <summary>
    /// Slave navigation to Tbl.GenerateLink.AdminId
    /// </summary>
    [Navigate(NavigateType.OneToMany, nameof(TblGenerateLink.AdminId))]
    public virtual List<TblGenerateLink> TblGenerateLinks { get; set; }

    #endregion Properties
}
