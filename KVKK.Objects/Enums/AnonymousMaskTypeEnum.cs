/*
 * Mask kinds Defined and Constant, with the implicit values 0 and 1.
 */
namespace KVKK.Objects.Enums
{
    public enum AnonymousMaskTypeEnum
    {
        Defined,
        Constant
    }
}
