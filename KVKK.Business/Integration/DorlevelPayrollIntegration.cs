/*
 * Implements IPayrollIntegration by delegating to repositories for login, permissions, employees,
 * companies and firms, all created by the constructor. Login calls first encrypt the username and
 * password with SecurityHelper and check them. The SSO user id that comes back is then checked
 * against a fixed module and program right. The grid and lookup methods pass their filters
 * straight through to the matching repository.
 */
using KVKK.Business.Interfaces.PayrollIntegration;
using KVKK.DataAccess.Common;
using KVKK.DataAccess.Employee;
using KVKK.DataAccess.Login;
using KVKK.DataAccess.Permission;
using KVKK.Entity.Common;
using KVKK.Entity.Permission;
using KVKK.Lib.Helpers;
using KVKK.Objects.Domain.Permission;
using System.Collections.Generic;

namespace KVKK.Business.Integration
{
    public class DorlevelPayrollIntegration : IPayrollIntegration
    {
        /// <summary>
        /// Module and program numbers passed to the SSO right check in IsUserHasRight.
        /// </summary>
        private const int _KVKKRightModuleNumber = 301;
        private const int _KVKKRightProgramNumber = 267;
        /// <summary>
        /// Returned unchanged by AnonymousQueryKey; nothing else in this class reads it.
        /// </summary>
        private const string _anonymousQueryKey = "OZLUKID";
        public string AnonymousQueryKey
        {
            get { return _anonymousQueryKey; }
        }

        private readonly ILoginRepository _loginRepository;
        private readonly IPermissionRepository _permissionRepository;
        private readonly IEmployeeRepository _employeeRepository;
        private readonly ICompanyRepository _companyRepository;
        private readonly IFirmRepository _firmRepository;
        public DorlevelPayrollIntegration()
        {
            _loginRepository = new LoginRepository();
            _permissionRepository = new PermissionRepository();
            _employeeRepository = new EmployeeRepository();
            _companyRepository = new CompanyRepository();
            _firmRepository = new FirmRepository();
        }

        public bool IsUserHasRight(int ssouserid)
        {
            return this._loginRepository.IsSsoUserHasRight(ssouserid, _KVKKRightModuleNumber, _KVKKRightProgramNumber);
        }

        /// <summary>
        /// Both values are encrypted before the lookup, so the repository compares encrypted forms.
        /// LoginBusiness treats the returned int as the SSO user id, with 0 meaning no match.
        /// </summary>
        public int IsUserValid(string username, string password)
        {
            string encryptedUserName = SecurityHelper.GetEncryptedUsername(username);
            string encryptedPassword = SecurityHelper.GetEncryptedPassword(password);
            return _loginRepository.IsSsoUserValid(encryptedUserName, encryptedPassword);
        }

        public IList<FirmEntity> GetAllFirms()
        {
            return _firmRepository.GetAll();
        }

        public IList<CompanyEntity> GetCompanyByFirm(int firmCode)
        {
            return _companyRepository.GetByFirm(firmCode);
        }

        public IList<PermissionAnonymGridEntity> GetPermissionAnonymGrid(PermissionFilterDTO permissionFilter)
        {
            return this._permissionRepository.GetPermissionAnonymGrid(permissionFilter);
        }

        public IList<MultiplePermissionGridEntity> GetMultiplePermissionGrid(MultiplePermissionFilterDTO permissionFilter)
        {
            return this._permissionRepository.GetMultiplePermissionGrid(permissionFilter);
        }

        public IList<MultipleAddPermissionEmployeeGridEntity> GetMultipleAddPermissionEmployeeGridList(MultiplePermissionFilterDTO filter)
        {
            return this._employeeRepository.GetMultipleAddPermissionEmployeeGridList(filter);
        }
    }
}
