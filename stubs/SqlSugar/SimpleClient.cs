// Stand-in for the SqlSugar ORM, which the package registry here does not serve:
// the per-table client that RepositoryContext hands out.
namespace SqlSugar;

public class SimpleClient<T> where T : class, new()
{
    public SqlSugarClient Context { get; }

    public SimpleClient(SqlSugarClient context) => Context = context;
}
