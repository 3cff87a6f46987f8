/*
 * Error message keys: UNAUTHORIZE through INVALID_ID take 0 to 5, and explicit values -8001,
 * -8002, 6, 7 and 200 follow.
 */
using System;

namespace E_KYC.DAL.Enum
{
    public enum ResponseErrorMsgEnum
    {
        UNAUTHORIZE,
        INVALID_TIMESPAN,
        INVALID_SIGNATURE,
        INVALID_ACTION,
        INVALID_MODEL,
        INVALID_ID,

        FILE_IS_BLANK = -8001,
        FILE_NOT_FOUND = -8002,

        USERNAME_EXIST = 6,
        INVALID_OLD_PASSWORD = 7,
        ADMIN_GROUPNAME_EXIST = 200

    }
}
