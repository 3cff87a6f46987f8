namespace E_KYC.DAL.Entity;

/// <summary>
/// Print log of a transaction; only the common key and audit columns.
/// </summary>
public class TblTransactionPrintLog : BaseEntity
{
}
