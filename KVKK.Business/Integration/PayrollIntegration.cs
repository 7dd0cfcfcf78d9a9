using KVKK.Business.Interfaces.PayrollIntegration;
using KVKK.Objects.Enums;

namespace KVKK.Business.Integration
{
    public static class PayrollIntegration
    {
        public static IPayrollIntegration Instance { get; private set; }
        /// <summary>
        /// Instance is set only for DorlevelPayroll. For any other product it stays null, and Init must run
        /// before any business class reads it.
        /// </summary>
        public static void Init(ProductTypeEnum productType)
        {
            if (productType == ProductTypeEnum.DorlevelPayroll)
            {
                Instance = new DorlevelPayrollIntegration();
            }
        }
    }
}
