// Stand-in for the SqlSugar ORM, which the package registry here does not serve:
// the per-table client that RepositoryContext hands out, reading and writing rows by key.
namespace SqlSugar;

public class SimpleClient<T> where T : class, new()
{
    static readonly EntityMap Map = EntityMap.For(typeof(T));

    readonly SqlSugarClient context;

    public SimpleClient(SqlSugarClient context) => this.context = context;

    /// <summary>Inserts the row; a Guid key still empty gets a new Guid first.</summary>
    public bool Insert(T entity)
    {
        foreach (var key in Map.Keys.Where(k => k.Property.PropertyType == typeof(Guid)))
            if ((Guid)key.Property.GetValue(entity)! == Guid.Empty) key.Property.SetValue(entity, Guid.NewGuid());
        var names = string.Join(", ", Map.Columns.Select(c => $"`{c.Name}`"));
        var values = string.Join(", ", Map.Columns.Select((_, i) => "@p" + i));
        return Execute($"INSERT INTO `{Map.Table}` ({names}) VALUES ({values})", Map.Columns.Select(c => c.ToDb(entity))) == 1;
    }

    /// <summary>The row whose first key column holds <paramref name="id"/>, or null.</summary>
    public T? GetById(object id) =>
        Query($"WHERE `{Map.Keys[0].Name}` = @p0", Column.DbValue(id)).FirstOrDefault();

    public List<T> GetList() => Query("");

    /// <summary>Writes every column that is not a key to the row with the entity's key.</summary>
    public bool Update(T entity)
    {
        var columns = Map.Columns.Where(c => !c.IsPrimaryKey).ToList();
        var set = string.Join(", ", columns.Select((c, i) => $"`{c.Name}` = @p{i}"));
        return Execute($"UPDATE `{Map.Table}` SET {set} {WhereKeys(columns.Count)}",
            columns.Concat(Map.Keys).Select(c => c.ToDb(entity))) > 0;
    }

    public bool Delete(T entity) =>
        Execute($"DELETE FROM `{Map.Table}` {WhereKeys(0)}", Map.Keys.Select(k => k.ToDb(entity))) > 0;

    static string WhereKeys(int first) =>
        "WHERE " + string.Join(" AND ", Map.Keys.Select((k, i) => $"`{k.Name}` = @p{first + i}"));

    int Execute(string sql, IEnumerable<object> values) => context.Run(sql, values, command => command.ExecuteNonQuery());

    List<T> Query(string where, params object[] values) => context.Run(
        $"SELECT {string.Join(", ", Map.Columns.Select(c => $"`{c.Name}`"))} FROM `{Map.Table}` {where}", values, command =>
        {
            var rows = new List<T>();
            using var reader = command.ExecuteReader();
            while (reader.Read())
            {
                var row = new T();
                for (var i = 0; i < Map.Columns.Count; i++)
                    if (Map.Columns[i].Property.CanWrite) Map.Columns[i].Property.SetValue(row, Map.Columns[i].FromDb(reader.GetValue(i)));
                rows.Add(row);
            }
            return rows;
        });
}
