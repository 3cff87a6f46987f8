// Stand-in for the SqlSugar ORM, which the package registry here does not serve:
// how an entity type maps to a MariaDB table, read from its attributes.
using System.Reflection;

namespace SqlSugar;

/// <summary>
/// Reads an entity type's attributes into an ordered list of MariaDB columns, built once per type
/// and cached under a lock; SimpleClient and CodeFirstProvider build their table, insert, query,
/// update and delete SQL from it. A column is a readable public scalar property without Navigate,
/// with base class properties first. A type without SugarTable uses its class name as the table
/// name.
/// </summary>
internal sealed record Column(PropertyInfo Property, string SqlType, bool IsNullable, bool IsPrimaryKey, string? DefaultValue)
{
    public string Name => Property.Name;

    public string Definition =>
        $"`{Name}` {SqlType} {(IsNullable ? "NULL" : "NOT NULL")}" +
        (DefaultValue == null ? "" : $" DEFAULT '{DefaultValue.Replace("'", "''")}'");

    /// <summary>The entity's value of this column as it is sent to the database.</summary>
    public object ToDb(object entity) => DbValue(Property.GetValue(entity));

    /// <summary>A value as it is sent to the database.</summary>
    public static object DbValue(object? value) => value switch
    {
        null => DBNull.Value,
        Guid g => g.ToString(),
        System.Enum e => Convert.ToInt64(e),
        var v => v,
    };

    /// <summary>Turns a column value back into the property's type.</summary>
    public object? FromDb(object value)
    {
        if (value is DBNull) return null;
        var type = Nullable.GetUnderlyingType(Property.PropertyType) ?? Property.PropertyType;
        if (type == typeof(Guid)) return value as Guid? ?? Guid.Parse(value.ToString()!);
        if (type.IsEnum) return System.Enum.ToObject(type, Convert.ToInt64(value));
        if (type == typeof(DateOnly)) return value as DateOnly? ?? DateOnly.FromDateTime(Convert.ToDateTime(value));
        return Convert.ChangeType(value, type);
    }
}

internal sealed class EntityMap
{
    static readonly Dictionary<Type, EntityMap> Maps = new();

    readonly string tableName;
    readonly bool split;
    public IReadOnlyList<Column> Columns { get; }
    public IReadOnlyList<Column> Keys { get; }

    /// <summary>The table name; a split table's {year}{month}{day} is this month's, day fixed at 01.</summary>
    public string Table => !split ? tableName : SplitName(DateTime.Now);

    string SplitName(DateTime now) =>
        tableName.Replace("{year}", now.ToString("yyyy")).Replace("{month}", now.ToString("MM")).Replace("{day}", "01");

    EntityMap(Type type)
    {
        tableName = type.GetCustomAttribute<SugarTable>()?.TableName ?? type.Name;
        split = type.GetCustomAttribute<SplitTable>() != null;
        // Base class columns first, so the common key and audit columns lead.
        Columns = type.GetProperties(BindingFlags.Public | BindingFlags.Instance)
            .Where(p => p.CanRead && IsScalar(p.PropertyType) && p.GetCustomAttribute<Navigate>() == null)
            .OrderBy(p => Depth(p.DeclaringType!))
            .Select(p =>
            {
                var attribute = p.GetCustomAttribute<SugarColumn>() ?? new SugarColumn();
                return new Column(p, attribute.ColumnDataType ?? DefaultType(p.PropertyType), attribute.IsNullable,
                    attribute.IsPrimaryKey, attribute.DefaultValue);
            })
            .ToList();
        Keys = Columns.Where(c => c.IsPrimaryKey).ToList();
    }

    public static EntityMap For(Type type)
    {
        lock (Maps)
        {
            if (!Maps.TryGetValue(type, out var map)) Maps[type] = map = new EntityMap(type);
            return map;
        }
    }

    public string CreateTableSql() =>
        $"CREATE TABLE IF NOT EXISTS `{Table}` ({string.Join(", ", Columns.Select(c => c.Definition))}" +
        (Keys.Count == 0 ? "" : $", PRIMARY KEY ({string.Join(", ", Keys.Select(k => $"`{k.Name}`"))})") + ")";

    static int Depth(Type type) => type.BaseType == null ? 0 : 1 + Depth(type.BaseType);

    static bool IsScalar(Type type)
    {
        type = Nullable.GetUnderlyingType(type) ?? type;
        return type.IsPrimitive || type.IsEnum || type == typeof(string) || type == typeof(Guid) ||
               type == typeof(decimal) || type == typeof(DateTime) || type == typeof(DateOnly);
    }

    static string DefaultType(Type type)
    {
        type = Nullable.GetUnderlyingType(type) ?? type;
        if (type.IsEnum) return "int";
        if (type == typeof(string)) return "varchar(255)";
        if (type == typeof(Guid)) return "char(36)";
        if (type == typeof(bool)) return "bool";
        if (type == typeof(DateTime)) return "datetime";
        if (type == typeof(DateOnly)) return "date";
        if (type == typeof(decimal)) return "decimal(18,4)";
        if (type == typeof(double) || type == typeof(float)) return "double";
        if (type == typeof(long)) return "bigint";
        return "int";
    }
}
