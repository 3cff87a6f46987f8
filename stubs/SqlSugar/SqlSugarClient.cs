// Stand-in for the SqlSugar ORM, which the package registry here does not serve:
// the client that RepositoryContext holds, its settings and its table creation, on MariaDB.
using MySqlConnector;

namespace SqlSugar;

public class ConnectionConfig
{
    public string ConnectionString { get; set; } = string.Empty;
}

public class SqlSugarClient
{
    readonly ConnectionConfig config;
    public CodeFirstProvider CodeFirst { get; }

    /// <summary>Runs <paramref name="action"/> with the new client, so what it sets up applies to every table.</summary>
    public SqlSugarClient(ConnectionConfig config, Action<SqlSugarClient> action)
    {
        this.config = config;
        CodeFirst = new CodeFirstProvider(this);
        action(this);
    }

    /// <summary>Runs one statement whose values are bound as @p0, @p1, ... and hands the command to <paramref name="run"/>.</summary>
    internal TResult Run<TResult>(string sql, IEnumerable<object> values, Func<MySqlCommand, TResult> run)
    {
        using var connection = new MySqlConnection(config.ConnectionString);
        connection.Open();
        using var command = new MySqlCommand(sql, connection);
        foreach (var value in values) command.Parameters.AddWithValue("@p" + command.Parameters.Count, value);
        return run(command);
    }
}

public class CodeFirstProvider
{
    readonly SqlSugarClient client;

    internal CodeFirstProvider(SqlSugarClient client) => this.client = client;

    /// <summary>Creates the table of each entity type that does not exist yet.</summary>
    public void InitTables(params Type[] entityTypes)
    {
        foreach (var type in entityTypes)
            client.Run(EntityMap.For(type).CreateTableSql(), [], command => command.ExecuteNonQuery());
    }
}
