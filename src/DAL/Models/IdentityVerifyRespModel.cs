/*
 * Result shape for an identity check: a validity flag, a list of strings, and optional parsed
 * document data such as name, dates, nationality and sex.
 */
using E_KYC.DAL.Enum;

namespace E_KYC.DAL.Models;

public class IdentityVerifyRespModel
{
    public bool isValid { get; set; }
    /// <summary>
    /// Starts as an empty list, so callers can add to it without a null check, while mrzData may
    /// stay null.
    /// </summary>
    public List<string> Field { get; set; } = new();

    public mrzField? mrzData { get; set; }
}

public class mrzField
{
    public string WholeString { get; set; } = null!;
    public ClientCountryEnum? CountryRegion { get; set; }
    public DateOnly? DateOfBirth { get; set; }
    public DateOnly? DateOfExpiration { get; set; }
    public string? DocumentNumber { get; set;} = null!;
    public string? Name { get; set;} = null!;
    public NationalityEnum? Nationality { get; set;}
    public GenderEnum? Sex { get; set;}
    public DateOnly? DateOfIssue { get; set; }
    public string? PlaceOfIssue { get; set; } = null!;
}
