/*
 * Response envelopes: a base status, error code, message and validation errors, with subclasses
 * adding a single payload or a list of items plus a total count.
 */
using E_KYC.DAL.Enum;

namespace E_KYC.DAL.Models
{
    public class BaseResponseModel
    {
        /// <summary>
        /// Status defaults to OK and Message to empty, so a response built with the parameterless
        /// constructor reports success.
        /// </summary>
        public ResponseStatusEnum Status { get; set; } = ResponseStatusEnum.OK;
        public APIErrorCode? ErrorCode { get; set; }
        public string Message { get; set; } = string.Empty;
        public List<ValidationErrorResult>? Errors { get; set; }

        public BaseResponseModel()
        {
        }

        /// <summary>
        /// Null arguments leave the property defaults in place, so a status passed alone keeps
        /// Message empty rather than null.
        /// </summary>
        public BaseResponseModel(ResponseStatusEnum Status, APIErrorCode? ErrorCode = null, string Message = null, List<ValidationErrorResult>? Errors = null)
        {
            this.Status = Status;

            if (ErrorCode != null)
            {
                this.ErrorCode = ErrorCode;
            }

            if (Message != null)
            {
                this.Message = Message;
            }

            if (Errors != null)
            {
                this.Errors = Errors;
            }
        }

        public record ValidationErrorResult
        {
            public string Field { get; set; }
            public string Msg { get; set; }
        }
    }

    public class ContentResponseModel<T> : BaseResponseModel
    {
        public T Data { get; set; }

        public ContentResponseModel()
        {
        }

        /// <summary>
        /// Unlike the base constructor, this assigns every argument directly, so a null Message
        /// replaces the empty default.
        /// </summary>
        public ContentResponseModel(ResponseStatusEnum Status, string Message, T data, APIErrorCode? ErrorCode = null, List<ValidationErrorResult>? Errors = null)
        {
            this.Status = Status;
            this.ErrorCode = ErrorCode;
            this.Message = Message;
            this.Errors = Errors;
            Data = data;
        }
    }

    public class ListResponseModel<T> : BaseResponseModel
    {
        public List<T> Data { get; set; }
        /// <summary>
        /// Total is kept apart from Data, which holds only the returned items.
        /// </summary>
        public long Total { get; set; }

        public ListResponseModel()
        {
        }
    }
}
