/*
 * Success 0 and Error 1, the same layout as ResponseMessageTypeEnum.
 */
using System;

namespace E_KYC.DAL.Enum
{
    public enum ResponseStatusType
    {
        Success,
        Error
    }
}
