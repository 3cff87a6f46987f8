/*
 * Three backend success messages, numbered 0 to 2 in the order declared.
 */
using System;

namespace E_KYC.DAL.Enum
{
    public enum BackendResponseMessageEnum
    {
        Admin_Create_Success,
        Admin_Update_Success,
        Reset_Password_Success
    }
}
