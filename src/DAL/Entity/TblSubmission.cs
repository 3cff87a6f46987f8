using E_KYC.DAL.Enum;
using SqlSugar;

namespace E_KYC.DAL.Entity;

/// <summary>
/// One KYC submission of a client and its audit outcome, shown by ClientDashboardRespModel.
/// </summary>
public class TblSubmission : BaseEntity
{
    #region Properties

    /// <summary>
    /// Type: Guid
    /// Description: ClientId related to TblClient.Id
    /// </summary>
    [SugarColumn(ColumnDataType = "nvarchar(200)")]
    public Guid ClientId { get; set; }

    /// <summary>
    /// Type: SubmissionStatusEnum
    /// Description: Audit status of the submission
    /// </summary>
    [SugarColumn(ColumnDataType = "smallint")]
    public SubmissionStatusEnum Status { get; set; }

    /// <summary>
    /// Type: string?
    /// Description: Reasons of a rejection or hold, as a JSON array of strings
    /// </summary>
    [SugarColumn(ColumnDataType = "TEXT", IsNullable = true)]
    public string? Reasons { get; set; }

    /// <summary>
    /// Type: string?
    /// Description: Auditor's remark
    /// </summary>
    [SugarColumn(ColumnDataType = "TEXT", IsNullable = true)]
    public string? Remark { get; set; }

    #endregion Properties
}
