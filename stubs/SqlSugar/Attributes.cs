// Stand-in for the SqlSugar ORM, which the package registry here does not serve:
// the mapping attributes that the entities carry.
namespace SqlSugar;

/// <summary>Describes the column a property is stored in.</summary>
[AttributeUsage(AttributeTargets.Property)]
public class SugarColumn : Attribute
{
    public string? ColumnDataType { get; set; }
    public bool IsNullable { get; set; }
    public bool IsPrimaryKey { get; set; }
    public string? DefaultValue { get; set; }
}

/// <summary>Names the table an entity is stored in.</summary>
[AttributeUsage(AttributeTargets.Class)]
public class SugarTable : Attribute
{
    public string TableName { get; }
    public SugarTable(string tableName) => TableName = tableName;
}

public enum SplitType
{
    Month,
}

/// <summary>Marks an entity whose table name holds {year}{month}{day}, one table per period.</summary>
[AttributeUsage(AttributeTargets.Class)]
public class SplitTable : Attribute
{
    public SplitTable(SplitType splitType) { }
}

public enum NavigateType
{
    OneToOne,
    OneToMany,
}

/// <summary>Marks a navigation property; it is no column of its own.</summary>
[AttributeUsage(AttributeTargets.Property)]
public class Navigate : Attribute
{
    public Navigate(NavigateType navigateType, string name, string? name2 = null) { }

    public Navigate(Type mappingType, string mappingAId, string mappingBId) { }
}
