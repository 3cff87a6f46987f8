/*
 * User kinds, with None 0 as the default, then SuperAdmin 1 through Client 4.
 */
using System;

namespace E_KYC.DAL.Enum
{
    public enum UserTypeEnum
    {
        None,
        SuperAdmin,

        Admin,

        KYC_Staff,

        Client
    }
}
