// Stand-in for the SqlSugar ORM, which the package registry here does not serve:
// the client that RepositoryContext holds and its settings.
namespace SqlSugar;

public class ConnectionConfig
{
    public string ConnectionString { get; set; } = string.Empty;
}

public class SqlSugarClient
{
    public ConnectionConfig CurrentConnectionConfig { get; }

    public SqlSugarClient(ConnectionConfig config, Action<SqlSugarClient> action)
    {
        CurrentConnectionConfig = config;
    }
}
