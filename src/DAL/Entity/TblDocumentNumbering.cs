namespace E_KYC.DAL.Entity;

/// <summary>
/// Document numbering record; only the common key and audit columns.
/// </summary>
public class TblDocumentNumbering : BaseEntity
{
}
