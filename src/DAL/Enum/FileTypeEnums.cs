/*
 * File kinds Image 0, Excel 1, PDF 2 and Text 3, with no Display names.
 */
namespace E_KYC.DAL.Enum
{
    public enum FileTypeEnums
    {
        Image,
        Excel,
        PDF,
        Text
    }
}
