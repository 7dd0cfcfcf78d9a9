/*
 * Settings record with an int-backed product type and a payroll flag.
 */
namespace KVKK.Objects.Domain.Settings
{
    using Enums;

    public class SettingsDTO:KVKKDTO
    {
        public int Id { get; set; }
        public int ProductTypeInternal { get; set; }

        public ProductTypeEnum ProductType
        {
            // Unchecked cast: 0 maps to DorlevelPayroll, and any other int gives an enum value
            // with no name.
            get { return (ProductTypeEnum)ProductTypeInternal; }
        }
        public bool IsPayrollOn { get; set; }
    }
}
