/*
 * Request with an Id and a session token, appended in that order after the base signature key.
 */
using System.ComponentModel.DataAnnotations;

namespace E_KYC.DAL.Models;

public class TokenRequestModel : BaseRequestModel
{
    public Guid Id { get; init; }

    public override string SignatureKey()
    {
        return base.SignatureKey() + Id.ToString() + SessionToken;
    }

    public string SessionToken { get; init; } = string.Empty;
}
