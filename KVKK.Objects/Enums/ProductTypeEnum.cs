/*
 * A single product type, value 0, whose description GetDescription returns.
 */
namespace KVKK.Objects.Enums
{
    using System.ComponentModel;

    public enum ProductTypeEnum
    {
        [Description("Dorlevel Personel")]
        DorlevelPayroll
    }
}
