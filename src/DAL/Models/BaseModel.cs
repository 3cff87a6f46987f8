/*
 * Base types for the request models: JSON output through Newtonsoft, the command, sequence,
 * signature and time fields, and a SignatureKey chain that subclasses extend by appending to
 * base.SignatureKey().
 */
using E_KYC.DAL.Enum;
using Newtonsoft.Json;

namespace E_KYC.DAL.Models
{
    public class BaseModel
    {
        public string ToJson()
        {
            // Null properties are dropped and reference cycles are skipped rather than throwing,
            // so unset optional fields do not appear in the output.
            return JsonConvert.SerializeObject(this, new JsonSerializerSettings
            {
                NullValueHandling = NullValueHandling.Ignore,
                ReferenceLoopHandling = ReferenceLoopHandling.Ignore
            });
        }
    }

    public class BaseRequestModel : BaseModel
    {
        public string Cmd { get; set; } = string.Empty;
        /// <summary>
        /// Each new instance gets a fresh Guid unless a deserializer overwrites it.
        /// </summary>
        public Guid SeqNo { get; set; } = Guid.NewGuid();
        public string Signature { get; set; } = string.Empty;
        public long TimeSpan { get; set; }

        public virtual string SignatureKey()
        {
            return "";
        }
    }

    public class ListRequestModel : BaseRequestModel
    {
        public int Page { get; set; } = 1;
        public int PageSize { get; set; } = 20;
        public SortOrderEnum OrderBy { get; set; }
        public SortEnum SortType { get; set; } = SortEnum.DESC;
        public string SearchKey { get; set; } = "";
        public bool All { get; set; }
        public DateOnly? FromDate { get; set; }
        public DateOnly? ToDate { get; set; }

        public override string SignatureKey()
        {
            // With the defaults and no search text the key is "1" + "20" + "" = "120".
            return base.SignatureKey() + Page.ToString() + PageSize.ToString() + SearchKey;
        }
    }
}
