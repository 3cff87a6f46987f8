/*
 * Base entity contract: a Guid Id plus creation and modification timestamps and the users who made
 * them.
 */
using System;

namespace E_KYC.DAL.Entity
{
    /// <summary>
    /// Base Entity
    /// </summary>
    public interface IEntity
    {
        Guid Id { get; set; }

        DateTime CreateDate { get; set; }

        DateTime ModifiedDate { get; set; }

        string CreatedBy { get; set; }

        string ModifiedBy { get; set; }

    }
}
