/*
 * Builds a client's dashboard view of one submission. Status and Id are always set, the audit date
 * is set once the status leaves Pending, and reasons and remark are set only for Rejected or Hold.
 */
using E_KYC.DAL.Entity;
using E_KYC.DAL.Enum;
using Newtonsoft.Json;

namespace E_KYC.DAL.Models;

public class ClientDashboardRespModel
{
    public SubmissionStatusEnum SubmissionStatus { get; set; } = SubmissionStatusEnum.Pending;

    public Guid Id { get; set; }

    public DateTime? AuditDate { get; set; }

    public List<string> Reasons { get; set; } = null!;

    public string Remark { get; set; } = null!;

    public ClientDashboardRespModel(TblSubmission item)
    {
        SubmissionStatus = item.Status;
        Id = item.Id;

        if(item.Status != SubmissionStatusEnum.Pending)
        {
            AuditDate = item.ModifiedDate;
            if(item.Status == SubmissionStatusEnum.Rejected || item.Status == SubmissionStatusEnum.Hold)
            {
                // Reasons is stored as a JSON string array, and null or empty gives an empty list.
                // For any other status, Reasons and Remark stay null.
                Reasons = !string.IsNullOrEmpty(item.Reasons) ? JsonConvert.DeserializeObject<List<string>>(item.Reasons) : new();
                Remark = item.Remark;
            }
        }
    }
}
