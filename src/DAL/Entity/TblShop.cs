namespace E_KYC.DAL.Entity;

/// <summary>
/// Shop record; only the common key and audit columns.
/// </summary>
public class TblShop : BaseEntity
{
}
