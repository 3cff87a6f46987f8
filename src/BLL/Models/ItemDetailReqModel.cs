/*
 * Request for one item by its string Id, plus the common ApiBaseRequestModel fields.
 */
namespace E_KYC.BLL.Models
{
    public class ItemDetailReqModel : ApiBaseRequestModel
    {
        public string Id { get; set; } = string.Empty;

    }
}
