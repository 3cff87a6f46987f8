/*
 * Stores rows in a running MariaDB through RepositoryContext and reads them back. Each test builds
 * its own context, whose callback creates every table the context offers; the tables are found by
 * reflection over its properties. Rows carry fresh Guids, so tests look up or filter by their own
 * keys rather than expect empty tables.
 */
using E_KYC.DAL.DbContext;
using E_KYC.DAL.Entity;
using E_KYC.DAL.Enum;
using E_KYC.DAL.Models;
using MySqlConnector;
using SqlSugar;
using Xunit;

namespace E_KYC.Tests;

/// <summary>
/// Every table stored in MariaDB through RepositoryContext; the server comes from scripts/test.sh.
/// </summary>
public class RepositoryContextTests
{
    static readonly string ConnectionString = Environment.GetEnvironmentVariable("EKYC_DB_CONNECTION")
        ?? "Server=127.0.0.1;Port=3306;Database=ekyc;User ID=ekyc;Password=ekyc";

    /// <summary>
    /// Each property is taken to be a generic table client whose first type argument is the entity
    /// type.
    /// </summary>
    static readonly Type[] TableTypes = typeof(RepositoryContext).GetProperties()
        .Select(p => p.PropertyType.GetGenericArguments()[0]).ToArray();

    readonly RepositoryContext db = new(new ConnectionConfig { ConnectionString = ConnectionString },
        client => client.CodeFirst.InitTables(TableTypes));

    [Fact]
    public void InitTables_CreatesEveryTableTheContextOffers()
    {
        // Pins the number of tables, so adding or removing one on the context means updating this
        // count.
        Assert.Equal(17, TableTypes.Length);
        foreach (var accessor in typeof(RepositoryContext).GetProperties())
        {
            var table = accessor.GetValue(db)!;
            // GetList runs a SELECT on each table, which fails if InitTables did not create it.
            Assert.NotNull(table.GetType().GetMethod("GetList")!.Invoke(table, null));
        }
    }

    [Fact]
    public void ClientAndCompanyRows_ReadBackEqual()
    {
        var client = new TblClient
        {
            FullName = "Ann Lee", Email = "ann@example.com", Password = "hash", Status = ClientStatusEnum.Suspend,
            Gender = GenderEnum.Male, DateOfBirth = new DateOnly(1990, 5, 17), IsEmailVerify = true,
            CreateDate = new DateTime(2026, 3, 4, 5, 6, 7),
        };
        Assert.True(db.TblClient.Insert(client));
        Assert.NotEqual(Guid.Empty, client.Id);
        // With only Address1 given, the operating address falls back to it, and the null Address2
        // reads back as null.
        var company = new TblCompanyInfo(new CompanyInfoModel { CompanyName = "Acme", Address1 = "1 Road", IncorporateDate = new DateOnly(2001, 2, 3) })
        {
            ClientId = client.Id, TradingAs = "", RegistrationNo = "R1", ContactNo = "1", Email = "a@b.c", Website = "", IndustryType = "",
            IncorporateCountry = ClientCountryEnum.Singapore,
        };
        Assert.True(db.TblCompanyInfo.Insert(company));

        var readClient = db.TblClient.GetById(client.Id)!;
        // BindAuth, never set, reads back false, and every value that was set survives the round
        // trip.
        Assert.Equal((client.Id, "Ann Lee", ClientStatusEnum.Suspend, GenderEnum.Male, new DateOnly(1990, 5, 17), true, false, client.CreateDate),
            (readClient.Id, readClient.FullName, readClient.Status, readClient.Gender, readClient.DateOfBirth, readClient.IsEmailVerify, readClient.BindAuth, readClient.CreateDate));
        Assert.Null(readClient.RealName);
        Assert.Null(readClient.Nationality);

        var readCompany = db.TblCompanyInfo.GetById(company.Id)!;
        Assert.Equal((client.Id, ClientCountryEnum.Singapore, new DateOnly(2001, 2, 3), "1 Road", "1 Road", null),
            (readCompany.ClientId, readCompany.IncorporateCountry, readCompany.IncorporateDate, readCompany.Address1, readCompany.AddressOperation1, readCompany.Address2));
    }

    [Fact]
    public void Update_ThenDelete_ByKey()
    {
        var group = new TblAdminGroup { GroupName = "ops" };
        db.TblAdminGroup.Insert(group);
        group.GroupName = "audit";
        group.Status = false;
        Assert.True(db.TblAdminGroup.Update(group));
        var read = db.TblAdminGroup.GetById(group.Id)!;
        Assert.Equal(("audit", false), (read.GroupName, read.Status));

        Assert.True(db.TblAdminGroup.Delete(group));
        Assert.Null(db.TblAdminGroup.GetById(group.Id));
        // A second Delete finds no row and returns false, because zero rows were affected.
        Assert.False(db.TblAdminGroup.Delete(group));
    }

    [Fact]
    public void DirectorRows_FromHolderModels_AreAllStored()
    {
        var clientId = Guid.NewGuid();
        var rows = new[] { "Dan", "Eve" }.Select(n => new TblDirectorBoard(new HolderBoardModel { Id = clientId, Name = n, Designation = "Director" })).ToList();
        Assert.All(rows, r => Assert.True(db.TblDirectorBoard.Insert(r)));
        // Each row got its own Guid on insert, although both came from models with the same Id.
        Assert.NotEqual(rows[0].Id, rows[1].Id);
        // Counting by this run's client Id ignores rows left by earlier runs.
        Assert.Equal(2, db.TblDirectorBoard.GetList().Count(r => r.ClientId == clientId));
    }

    [Fact]
    public void ActionLog_LandsInThisMonthsTable()
    {
        var log = new TblActionLog { Action = ActionEnum.CreateClient, ActionType = ActionTypeEnum.Create, Description = "new client" };
        Assert.True(db.TblActionLog.Insert(log));

        using var connection = new MySqlConnection(ConnectionString);
        connection.Open();
        // The row lands in the table named after the first day of the current month, with the
        // action stored as its enum name and the Id as text.
        using var command = new MySqlCommand($"SELECT ActionName FROM tbl_action_log_{DateTime.Now:yyyyMM}01 WHERE Id = @id", connection);
        command.Parameters.AddWithValue("@id", log.Id.ToString());
        Assert.Equal("CreateClient", command.ExecuteScalar());
        // GetById still finds the row through the context.
        Assert.Equal(ActionEnum.CreateClient, db.TblActionLog.GetById(log.Id)!.Action);
    }

    [Fact]
    public void NullInNotNullColumn_IsRefused()
    {
        var client = new TblClient { FullName = "No Mail", Password = "hash" };
        // The unset Email sends null to a NOT NULL column, and the server refuses it.
        Assert.Throws<MySqlException>(() => db.TblClient.Insert(client));
        // Insert set client.Id before failing, so this looks up a real key and finds no row.
        Assert.Null(db.TblClient.GetById(client.Id));
    }
}
