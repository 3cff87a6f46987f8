/*
 * Request model with three strings, TypeCode, ValueCode and IVCode, each empty by default and
 * serializable through BaseModel.
 */
using System;

namespace E_KYC.BLL.Models
{
    public class EnDecrptReqModel : BaseModel
    {
        public string TypeCode { get; set; } = string.Empty;
        public string ValueCode { get; set; } = string.Empty;
        public string IVCode { get; set; } = string.Empty;

    }
}
