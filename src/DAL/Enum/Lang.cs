/*
 * Two language codes, EN 0 and ZH_TW 1, declared on one line.
 */
using System;

namespace E_KYC.DAL.Enum
{
    public enum Lang
    {
        EN, ZH_TW
    }
}
