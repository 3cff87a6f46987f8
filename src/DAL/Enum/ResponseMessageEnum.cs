/*
 * Response message keys numbered 0 to 19 in the order declared, from NotFound 0 to
 * FileSize_Upload_TooBig 19.
 */
using System;

namespace E_KYC.DAL.Enum
{
    public enum ResponseMessageEnum
    {
        NotFound,
        InvalidUser,
        SystemError,
        Duplicate,
        Created,
        EmailAlreadyExist,
        LoginSuccess,
        LoginFailure,
        InvalidToken,
        InvalidRefreshToken,
        ExcessStoreNumberLimit,
        Admin_Group_Create_Success,
        Admin_Group_Update_Success,
        /// <summary>
        /// Admin_Create_Success is 13 here but 0 in BackendResponseMessageEnum, so the two enums
        /// can't be converted into each other by number.
        /// </summary>
        Admin_Create_Success,
        Admin_Update_Success,
        Reset_Password_Success,
        File_Error,
        File_Format_NotMatch,
        Request_Model_Ok,
        FileSize_Upload_TooBig,
    }
}
