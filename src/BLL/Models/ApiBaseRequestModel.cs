/*
 * Common request envelope: caller IP, a long TimeSpan value, a signature and a branch ID, with
 * strings empty by default.
 */
using System;

namespace E_KYC.BLL.Models
{
    public class ApiBaseRequestModel : BaseModel
    {
        public string Ip { get; set; } = string.Empty;
        public long TimeSpan { get; set; }
        public string Signature { get; set; } = string.Empty;
        public string BranchId { get; set; } = string.Empty;
    }
}
