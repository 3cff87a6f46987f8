// Uses the library as a caller would, against the MariaDB and Redis that scripts/test.sh starts.
using E_KYC.DAL.DbContext;
using E_KYC.DAL.Entity;
using E_KYC.DAL.Enum;
using E_KYC.DAL.Models;
using Newtonsoft.Json;
using SqlSugar;
using StackExchange.Redis;

// Takes the connection from EKYC_DB_CONNECTION and falls back to a local MariaDB database when the
// variable is unset.
var connection = Environment.GetEnvironmentVariable("EKYC_DB_CONNECTION")
    ?? "Server=127.0.0.1;Port=3306;Database=ekyc;User ID=ekyc;Password=ekyc";
// The callback calls InitTables for the six entity types written below. It creates only tables
// that are not there yet, so a rerun keeps earlier rows.
var db = new RepositoryContext(new ConnectionConfig { ConnectionString = connection }, client => client.CodeFirst.InitTables(
    typeof(TblClient), typeof(TblBankInfo), typeof(TblCompanyInfo), typeof(TblDirectorBoard), typeof(TblBeneficiaryInfo), typeof(TblActionLog)));

var request = new AddClientRequestModel
{
    FullName = "Acme Trading", Email = "kyc@acme.example", ClientType = ClientTypeEnum.Company,
    BankInfo = new BankInfoModel { BankName = "First Bank", BranchName = "Central", AccountNo = "001-234", AccountType = "Current", SwiftCode = "FBNKSGSG" },
    CompanyInfo = new CompanyInfoModel
    {
        CompanyName = "Acme Trading Pte Ltd", TradingAs = "Acme", RegistrationNo = "201912345K", ContactNo = "+65 6000 0000",
        Email = "kyc@acme.example", Website = "acme.example", IndustryType = "Trading", IncorporateCountry = ClientCountryEnum.Singapore,
        IncorporateDate = new DateOnly(2019, 4, 1), Address1 = "1 Harbour Road", Address2 = "#02-01",
    },
    DirectorBoards = [new() { Name = "Dan Tan", Designation = "Director" }, new() { Name = "Eve Lim", Designation = "Director" }],
    BeneficiaryInfo = new BeneficiaryInfoModel { Name = "Ann Lee", ContactNo = "+65 8000 0000", NRIC = "S1234567A" },
};

// Id stays Guid.Empty here. Insert gives the empty Guid key a new value on this same object, and
// every row below reads client.Id after that.
var client = new TblClient { FullName = request.FullName, Email = request.Email, ClientType = request.ClientType, Password = "hashed" };
db.TblClient.Insert(client);
db.TblBankInfo.Insert(new TblBankInfo(request.BankInfo, client.Id));
// Unlike the bank and beneficiary rows, this constructor takes no client Id, so ClientId is set in
// the initializer.
var company = new TblCompanyInfo(request.CompanyInfo) { ClientId = client.Id };
db.TblCompanyInfo.Insert(company);
foreach (var director in request.DirectorBoards)
{
    // TblDirectorBoard copies the model's Id into ClientId. The row's own Id stays empty until
    // Insert fills it.
    director.Id = client.Id;
    db.TblDirectorBoard.Insert(new TblDirectorBoard(director));
}
db.TblBeneficiaryInfo.Insert(new TblBeneficiaryInfo(request.BeneficiaryInfo, client.Id));
Console.WriteLine("client:    " + db.TblClient.GetById(client.Id)!.ToJson());
Console.WriteLine("company:   " + db.TblCompanyInfo.GetById(company.Id)!.ToJson());

// TblActionLog rows go into the table of the current month.
db.TblActionLog.Insert(new TblActionLog { Action = ActionEnum.CreateClient, ActionType = ActionTypeEnum.Create, UserType = UserTypeEnum.Admin, Description = "Created " + client.FullName });

// This submission is only built in memory. With status Rejected, the dashboard view keeps its
// Remark and parses Reasons, a JSON array, into a list.
var submission = new TblSubmission
{
    Id = Guid.NewGuid(), ClientId = client.Id, Status = SubmissionStatusEnum.Rejected, Reasons = "[\"ID photo blurred\",\"Proof of address expired\"]",
    Remark = "Please upload again", ModifiedDate = DateTime.UtcNow,
};
Console.WriteLine("dashboard: " + JsonConvert.SerializeObject(new ClientDashboardRespModel(submission)));

Console.WriteLine("signature: " + new LoginRequestModel { Username = "admin", Password = "secret" }.SignatureKey());
Console.WriteLine("response:  " + JsonConvert.SerializeObject(new ContentResponseModel<TblClient>(ResponseStatusEnum.OK, "OK", client)));

var redis = new RedisRepository(await ConnectionMultiplexer.ConnectAsync(Environment.GetEnvironmentVariable("EKYC_REDIS") ?? "127.0.0.1:6379"));
// Stored in the OTP database with a five-minute expiry. A second call for the same client
// overwrites the code and restarts the expiry.
await redis.SetStringAsync("otp:" + client.Id, "482913", TimeSpan.FromMinutes(5), RedisDbEnum.OTP);
Console.WriteLine("otp:       " + await redis.GetStringAsync("otp:" + client.Id, RedisDbEnum.OTP));
