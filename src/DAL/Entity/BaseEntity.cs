/*
 * Common base for entities: a Guid primary key, audit columns, and a JSON dump of the object that
 * leaves out null properties.
 */
using Newtonsoft.Json;
using SqlSugar;

namespace E_KYC.DAL.Entity;

public class BaseEntity : IEntity
{
    [SugarColumn(IsPrimaryKey = true)]
    public Guid Id { get; set; }  

    [SugarColumn(ColumnDataType = "nvarchar(50)", IsNullable = true)]
    public string? CreatedBy { get; set; } = null;
    
    [SugarColumn(ColumnDataType = "nvarchar(50)", IsNullable = true)]
    public string? ModifiedBy { get; set; } = null;

    [SugarColumn(ColumnDataType = "DateTime")]
    public DateTime CreateDate { get; set; } = DateTime.UtcNow;

    [SugarColumn(ColumnDataType = "DateTime")]
    public DateTime ModifiedDate { get; set; } = DateTime.MinValue;

    public string ToJson()
    {
        return JsonConvert.SerializeObject(this, new JsonSerializerSettings
        {
            NullValueHandling = NullValueHandling.Ignore
        });
    }
}
