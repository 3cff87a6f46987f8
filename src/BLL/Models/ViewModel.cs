/*
 * View model base with a string Id, the creator, the creation date and a Status that starts true
 * rather than false.
 */
using System;

namespace E_KYC.BLL.Models
{
    /// <summary>
    /// View Base Model
    /// </summary>
    public class ViewModel: BaseModel
    {
        public string Id { get; set; } = string.Empty;
        public string CreateBy { get; set; } = string.Empty;
        public DateTime CreateDate { get; set; }
        public bool Status { get; set; } = true;

    }
}
