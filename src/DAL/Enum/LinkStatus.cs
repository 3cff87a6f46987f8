/*
 * Link states Pending 0, Viewed 1, Completed 2, Expired 3 and Disabled 4.
 */
using System.ComponentModel.DataAnnotations;

namespace E_KYC.DAL.Enum
{
    public enum LinkStatus
    {
        Pending,
        Viewed,
        Completed,
        Expired,
        Disabled
    }
}
