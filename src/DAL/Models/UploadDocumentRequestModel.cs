/*
 * Upload request pairing one form file with its document type and its client Id.
 */
using E_KYC.DAL.Enum;
using Microsoft.AspNetCore.Http;

namespace E_KYC.DAL.Models;

public class UploadDocumentRequestModel : BaseRequestModel
{
    public DocumentTypeEnum DocumentType { get; set; }

    public IFormFile File { get; init; } = null!;

    public Guid ClientId { get; init; }
}
