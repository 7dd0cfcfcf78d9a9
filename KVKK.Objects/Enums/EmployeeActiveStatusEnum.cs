/*
 * Choices for the active status filter, with Turkish display texts read through GetDescription.
 */
namespace KVKK.Objects.Enums
{
    using System.ComponentModel;

    public enum EmployeeActiveStatusEnum
    {
        [Description("Hayır")]
        NotActive,
        [Description("Evet")]
        Active,
        [Description("Tümü")]
        All
    }
}
