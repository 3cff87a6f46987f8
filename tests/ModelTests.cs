/*
 * Checks model behaviour that needs no server: how ToJson writes objects, how request models bind
 * JSON and build SignatureKey, and how they are copied into table rows. It also checks what
 * ClientDashboardRespModel shows for each submission status and how the two response envelopes
 * treat a null message.
 */
using System.Text.Json;
using E_KYC.DAL.Entity;
using E_KYC.DAL.Enum;
using E_KYC.DAL.Models;
using Xunit;

namespace E_KYC.Tests;

/// <summary>
/// JSON, signature keys, model-to-row mapping, the dashboard view and the response envelopes.
/// </summary>
public class ModelTests
{
    /// <summary>
    /// Refers to itself through Self, so a serializer that followed references would loop without
    /// end.
    /// </summary>
    class DalLoop : BaseModel
    {
        public string? Name { get; set; }
        public DalLoop? Self { get; set; }
    }

    class BllLoop : BLL.Models.BaseModel
    {
        public string? Name { get; set; }
        public BllLoop? Self { get; set; }
    }

    [Fact]
    public void ToJson_LeavesOutNullsAndSkipsReferenceLoops()
    {
        // A null property is left out of the text rather than written as null.
        Assert.DoesNotContain("Email", new LinkGenerateRequestModel { Cmd = "c" }.ToJson());
        Assert.Equal("{\"Username\":\"u\"}", new BLL.Models.ClaimsModel { Username = "u" }.ToJson());

        var dal = new DalLoop { Name = "a" };
        dal.Self = dal;
        // The loop back to the same object is dropped, leaving only Name.
        Assert.Equal("{\"Name\":\"a\"}", dal.ToJson());
        var bll = new BllLoop { Name = "b" };
        bll.Self = bll;
        Assert.Equal("{\"Name\":\"b\"}", bll.ToJson());

        // PermissionName is written as the enum member's name, while the unset CreatedBy and
        // TblAdminGroups do not appear.
        var json = new TblAccessRight { Permission = AdminPermission.Dashboard }.ToJson();
        Assert.Contains("\"PermissionName\":\"Dashboard\"", json);
        Assert.DoesNotContain("CreatedBy", json);
        Assert.DoesNotContain("TblAdminGroups", json);
    }

    [Fact]
    public void AddClientRequest_BindsClientTypeFromJson()
    {
        // The number 1 binds to ClientTypeEnum.Company through System.Text.Json.
        var model = JsonSerializer.Deserialize<AddClientRequestModel>("{\"FullName\":\"Acme\",\"ClientType\":1}")!;
        Assert.Equal(ClientTypeEnum.Company, model.ClientType);
    }

    [Fact]
    public void SignatureKey_FollowsTheBaseChain()
    {
        var id = Guid.NewGuid();
        // Fields are joined without separators: Page 2, PageSize 20 and SearchKey abc give 220abc.
        Assert.Equal("220abc", new ListRequestModel { Page = 2, PageSize = 20, SearchKey = "abc" }.SignatureKey());
        Assert.Equal(id + "BankInfo", new UpdateClientRequestModel { ClientId = id, UpdateType = UpdateClientType.BankInfo }.SignatureKey());
        Assert.Equal(id + "123456", new ClientEmailVerifyRequestModel { ClientId = id, OTPCode = "123456" }.SignatureKey());
        // An empty ClientId adds nothing, so the key is the OTP code alone.
        Assert.Equal("123456", new ClientEmailVerifyRequestModel { OTPCode = "123456" }.SignatureKey());
        Assert.Equal("bobpw" + id, new AddAdminRequestModel { Username = "bob", Password = "pw", GroupId = id }.SignatureKey());
    }

    public static TheoryData<bool> BothCompanyConstructors => new() { true, false };

    [Theory]
    [MemberData(nameof(BothCompanyConstructors))]
    public void CompanyInfo_OperatingAddressFallsBackOnlyWhenAllLinesEmpty(bool completeInfo)
    {
        // completeInfo picks which of the two TblCompanyInfo constructors is tested; both must
        // give the same results.
        TblCompanyInfo Map(string? op1, string? op2) => completeInfo
            ? new TblCompanyInfo(new ClientCompleteInfoCompany { CompanyName = "Acme", Address1 = "1 Road", Address2 = "Town", AddressOperation1 = op1, AddressOperation2 = op2 })
            : new TblCompanyInfo(new CompanyInfoModel { CompanyName = "Acme", Address1 = "1 Road", Address2 = "Town", AddressOperation1 = op1, AddressOperation2 = op2 });

        // Null and empty operating lines both count as missing, so Address1 and Address2 are
        // copied over and AddressOperation3 stays null.
        var fallback = Map(null, "");
        Assert.Equal(("1 Road", "Town", null), (fallback.AddressOperation1, fallback.AddressOperation2, fallback.AddressOperation3));
        Assert.Equal("Acme", fallback.CompanyName);

        // One non-empty line is enough for the given lines to be kept as they are, the empty first
        // one included.
        var given = Map("", "Dock 9");
        Assert.Equal(("", "Dock 9", null), (given.AddressOperation1, given.AddressOperation2, given.AddressOperation3));
    }

    [Fact]
    public void RowConstructors_TakeTheClientIdOnlyWhenGiven()
    {
        var client = Guid.NewGuid();
        var beneficiary = new BeneficiaryInfoModel { Name = "Ann", IDType = ClientDocumentTypeEnum.Passport };
        // A null client Id leaves ClientId as Guid.Empty.
        Assert.Equal(Guid.Empty, new TblBeneficiaryInfo(beneficiary, null).ClientId);
        var row = new TblBeneficiaryInfo(beneficiary, client);
        Assert.Equal((client, "Ann", ClientDocumentTypeEnum.Passport), (row.ClientId, row.Name, row.IDType));

        // HolderBoardModel.Id becomes ClientId, and the row's own Id stays empty until insert.
        var director = new TblDirectorBoard(new HolderBoardModel { Id = client, Name = "Dan", Nationality = NationalityEnum.Malaysian });
        Assert.Equal((client, Guid.Empty, "Dan", NationalityEnum.Malaysian), (director.ClientId, director.Id, director.Name, director.Nationality));
        Assert.Equal(Guid.Empty, new TblDirectorBoard(new HolderBoardModel { Name = "Eve" }).ClientId);

        // An unset Country is stored as an empty string, not null.
        var bank = new TblBankInfo(new BankInfoModel { BankName = "B", AccountNo = "42", Address2 = "x" }, client);
        Assert.Equal((client, "B", "42", "", "x"), (bank.ClientId, bank.BankName, bank.AccountNo, bank.Country, bank.Address2));
    }

    [Fact]
    public void Dashboard_FillsAuditFieldsByStatus()
    {
        var modified = new DateTime(2026, 1, 2, 3, 4, 5);
        ClientDashboardRespModel View(SubmissionStatusEnum status, string? reasons) =>
            new(new TblSubmission { Id = Guid.NewGuid(), Status = status, Reasons = reasons, Remark = "see", ModifiedDate = modified });

        // Pending shows no audit date, reasons or remark, even though the row has them.
        var pending = View(SubmissionStatusEnum.Pending, "[\"x\"]");
        Assert.Equal((SubmissionStatusEnum.Pending, null, null, null), (pending.SubmissionStatus, pending.AuditDate, (List<string>?)pending.Reasons, (string?)pending.Remark));

        // Approved shows when it was audited, but neither reasons nor remark.
        var approved = View(SubmissionStatusEnum.Approved, "[\"x\"]");
        Assert.Equal(modified, approved.AuditDate);
        Assert.Null(approved.Reasons);
        Assert.Null(approved.Remark);

        var rejected = View(SubmissionStatusEnum.Rejected, "[\"blurred\",\"expired\"]");
        Assert.Equal(new[] { "blurred", "expired" }, rejected.Reasons);
        Assert.Equal("see", rejected.Remark);

        // Hold with null Reasons gives an empty list, not null, and keeps the date and remark.
        var hold = View(SubmissionStatusEnum.Hold, null);
        Assert.Empty(hold.Reasons);
        Assert.Equal((modified, "see"), (hold.AuditDate, hold.Remark));
    }

    [Fact]
    public void ResponseEnvelopes_TreatANullMessageDifferently()
    {
        // BaseResponseModel turns a null message into an empty string.
        var plain = new BaseResponseModel(ResponseStatusEnum.NotFound, APIErrorCode.ClientNotFound, null);
        Assert.Equal((ResponseStatusEnum.NotFound, APIErrorCode.ClientNotFound, ""), (plain.Status, plain.ErrorCode, plain.Message));

        // ContentResponseModel keeps the null message and leaves ErrorCode null.
        var content = new ContentResponseModel<string>(ResponseStatusEnum.OK, null!, "data");
        Assert.Equal((ResponseStatusEnum.OK, (APIErrorCode?)null, (string?)null, "data"), (content.Status, content.ErrorCode, (string?)content.Message, content.Data));
    }
}
