/*
 * Paging and sorting request built on the common envelope.
 */
using E_KYC.DAL.Enum;

namespace E_KYC.BLL.Models
{
    public class ListBaseRequestModel : ApiBaseRequestModel
    {
        public bool IsOptionList { get; set; }
        public int PageNum { get; set; }
        public int PageSize { get; set; }
        /// <summary>
        /// Sort defaults to DESC and SortOrder to CreateDate, its zero member; PageNum and PageSize
        /// start at 0.
        /// </summary>
        public SortEnum Sort { get; set; } = SortEnum.DESC;
        public SortOrderEnum SortOrder { get; set; }
    }
}
