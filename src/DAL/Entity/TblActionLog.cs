using SqlSugar;

namespace E_KYC.DAL.Entity;

using Enum;

/// <summary>
/// Split into one physical table per month. The name pattern includes {day}, but with
/// SplitType.Month SqlSugar fills it with a fixed day, so rows must be queried through the
/// split-table API rather than a fixed table name.
/// </summary>
[SplitTable(SplitType.Month)]
[SugarTable("tbl_action_log_{year}{month}{day}")]
public class TblActionLog : BaseEntity
{
    #region Properties

    /// <summary>
    /// Type: ActionTypeEnum
    /// Description: The type of the action performed.
    /// </summary>
    public ActionTypeEnum ActionType { get; set; }
    
    /// <summary>
    /// Type: UserTypeEnum
    /// Description: The type of the user performing the action.
    /// </summary>
    public UserTypeEnum UserType { get; set; }

    /// <summary>
    /// Type: string (MEDIUMTEXT)
    /// Description: The JSON serialized representation of the model related to the action.
    ///
    /// Notes:
    ///     - MEDIUMTEXT: maximum length of 16,777,215 characters.
    /// </summary>
    [SugarColumn(ColumnDataType = "MEDIUMTEXT", IsNullable = true)]
    public string? ModelString { get; set; }
    
    /// <summary>
    /// Type: Guid
    /// Description: The unique identifier of the user who performed the action.
    /// </summary>
    public Guid UserId { get; set; }

    /// <summary>
    /// Type: Action
    /// Description: Action that been performed by user.
    /// 
    /// Notes:
    ///  - Please refer to enum.Action
    /// </summary>
    public ActionEnum Action { get; set; }
    
    /// <summary>
    /// Type: string
    /// Description: Action name that been performed by user. (Display purpose)
    /// </summary>
    public string ActionName => Action.ToString();
    
    /// <summary>
    /// Type: string
    /// Description: Additional description or notes about the action (maximum length of 255 characters).
    /// </summary>
    [SugarColumn(ColumnDataType = "nvarchar(255)")]
    public string Description { get; set; } = string.Empty;

    /// <summary>
    /// Type: string
    /// Description: The IP address from where the action was performed (maximum length of 100 characters).
    /// </summary>
    [SugarColumn(ColumnDataType = "varchar(100)")]
    public string IpAddress { get; set; } = string.Empty;

    /// <summary>
    /// Type: string
    /// Description: The username of the user who performed the action (maximum length of 100 characters).
    /// </summary>
    [SugarColumn(ColumnDataType = "varchar(100)")]
    public string Username { get; set; } = string.Empty;

    #endregion Properties
}
