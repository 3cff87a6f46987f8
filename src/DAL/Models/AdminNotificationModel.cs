/*
 * Request shapes for listing notifications and for adding one client message; the add request has
 * no signature fields.
 */
namespace E_KYC.DAL.Models
{
    public class GetNotificationList :ListRequestModel
    {

    }

    public class AddNotificationRequestModel
    {
        public Guid ClientId { get; set; }
        public string Message { get; set; }
    }
}
