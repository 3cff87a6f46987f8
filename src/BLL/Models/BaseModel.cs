/*
 * Gives every model a ToJson method that serializes the object's runtime type with Json.NET.
 */
using Newtonsoft.Json;

namespace E_KYC.BLL.Models
{
    public class BaseModel
    {
        public string ToJson()
        {
            // Null properties are left out of the output, and a reference loop is skipped instead
            // of throwing.
            return JsonConvert.SerializeObject(this, new JsonSerializerSettings
            {
                NullValueHandling = NullValueHandling.Ignore,
                ReferenceLoopHandling = ReferenceLoopHandling.Ignore,
            });
        }

    }
}
