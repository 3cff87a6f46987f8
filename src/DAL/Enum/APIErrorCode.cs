/*
 * Numeric API error codes grouped by range: 1000s for account and submission errors, 4000s for
 * request and access errors, 5000s for server errors and 8000s for request validation.
 */
using System;

namespace E_KYC.DAL.Enum
{
    public enum APIErrorCode
    {

        EmailAlreadyExist = 1000,
        InvalidAuthScheme = 1001,
        AccountSuspended = 1002,
        LoginFailed = 1003,
        UsernameAlreadyExist = 1004,
        AdminGroupNameAlreadyExist = 1005,
        OTPFailed = 1006,

        SubmissionnNotFound = 1007,
        VerifyFailed = 1008,
        ItemAlreadyExist = 1100,

        /// <summary>
        /// NotFound is 3333 and stands apart from ClientNotFound 4004, so callers that compare
        /// numbers must not treat them as the same code.
        /// </summary>
        NotFound = 3333,

        BadRequest = 4000,
        ValidationError = 4001,
        UnAuthorizeAccess = 4002,
        ForbiddenAccess = 4003,
        ClientNotFound = 4004,

        InternalServerError = 5000,
        InvalidLink = 5001,

        InvalidCart = 6000,

        InvalidSignature = 8000,
        InvalidTimeSpan = 8001,
        InvalidModel = 8002,
        InvalidToken = 8003,
        InvalidGroupID = 8004,
        InvalidEncryptFile = 8005,
        InvalidParamKey = 8006,
        InvalidFileSize = 8007,

        PaymentFail = 9000,

        /// <summary>
        /// ExpiredRequest 13855 and OperationCancelled 20000 sit outside every grouped range.
        /// </summary>
        ExpiredRequest = 13855,
        OperationCancelled = 20000,
    }
}
