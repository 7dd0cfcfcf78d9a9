/*
 * Kinds of masked data: text, numeric or date, numbered 0 to 2.
 */
namespace KVKK.Objects.Enums
{
    public enum AnonymousMaskDataTypeEnum
    {
        Text,
        Numeric,
        Date
    }
}
