/*
 * Sort direction, ASC 0 and DESC 1, and sortable fields from CreateDate 0 to GroupName 6; CreateBy
 * 1 and CreatedBy 4 are separate members.
 */
using System;

namespace E_KYC.DAL.Enum
{
    public enum SortEnum
    {
        ASC,
        DESC,

    }


    public enum SortOrderEnum
    {
        CreateDate,

        CreateBy,

        ModifiedDate,

        Status,

        CreatedBy,
        Name,
        GroupName

    }
}
