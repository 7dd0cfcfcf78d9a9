using KVKK.Entity.Common;
using KVKK.Entity.Permission;
using KVKK.Objects.Domain.Permission;
using System.Collections.Generic;

namespace KVKK.Business.Interfaces.PayrollIntegration
{
    /// <summary>
    /// What the program asks of the payroll product it is installed on.
    /// </summary>
    public interface IPayrollIntegration
    {
        /// <summary>
        /// The payroll tables' column that holds the employee id of a consent.
        /// </summary>
        string AnonymousQueryKey { get; }

        bool IsUserHasRight(int ssouserid);

        int IsUserValid(string username, string password);

        IList<FirmEntity> GetAllFirms();

        IList<CompanyEntity> GetCompanyByFirm(int firmCode);

        IList<PermissionAnonymGridEntity> GetPermissionAnonymGrid(PermissionFilterDTO permissionFilter);

        IList<MultiplePermissionGridEntity> GetMultiplePermissionGrid(MultiplePermissionFilterDTO permissionFilter);

        IList<MultipleAddPermissionEmployeeGridEntity> GetMultipleAddPermissionEmployeeGridList(MultiplePermissionFilterDTO filter);
    }
}
