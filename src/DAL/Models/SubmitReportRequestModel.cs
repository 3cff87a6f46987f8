/*
 * Request carrying a submission status for a client, with file strings, reason strings and a
 * remark, plus inherited base request fields.
 */
using System.ComponentModel.DataAnnotations;
using E_KYC.DAL.Enum;
using Newtonsoft.Json;

namespace E_KYC.DAL.Models;

public class SubmitReportRequestModel : BaseRequestModel
{
    public SubmissionStatusEnum Status { get; set; }

    public List<string> Files { get; init; } = null!;

    public Guid ClientId { get; init; }

    public List<string> Reasons { get; set; } = null!;

    public string Remark { get; set; } = null!;
}
