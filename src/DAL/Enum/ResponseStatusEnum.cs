/*
 * Status codes that match HTTP numbers, plus ApiCallFailed 999, which lies outside the HTTP range.
 */
using System;

namespace E_KYC.DAL.Enum
{
    public enum ResponseStatusEnum
    {
        BadRequest = 400,
        Unauthorize = 401,
        Forbidden = 403,
        NotFound = 404,
        OK = 200,
        Created = 201,
        ErrorSystem = 500,
        ApiCallFailed = 999
    }
}
