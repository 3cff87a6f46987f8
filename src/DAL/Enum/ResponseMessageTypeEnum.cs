/*
 * Two-way result kind: Success 0 and Error 1.
 */
using System;

namespace E_KYC.DAL.Enum
{
    public enum ResponseMessageTypeEnum
    {
        Success,
        Error
    }
}
