/*
 * Serves employee lookups as DTOs. Single, list and all-employee reads go to an EmployeeRepository
 * that the constructor creates, while the multiple-add permission grid is read through
 * PayrollIntegration.Instance. Every result is converted with InjectFrom.
 */
using KVKK.Business.Integration;
using KVKK.Business.Interfaces;
using KVKK.Business.Interfaces.Employee;
using KVKK.DataAccess.Employee;
using KVKK.Objects.Domain.Employee;
using KVKK.Objects.Domain.Permission;
using System.Collections.Generic;
using System.Linq;
using KVKK.Lib.Extensions;

namespace KVKK.Business.Employee
{
    public class EmployeeBusiness : IEmployeeBusiness, IBusiness
    {
        private readonly IEmployeeRepository _employeeRepository;
        public EmployeeBusiness()
        {
            _employeeRepository = new EmployeeRepository();
        }

        /// <summary>
        /// Calls GetById once per id, so the output keeps the input order and a repeated id yields
        /// a repeated entry; an empty input gives an empty list.
        /// </summary>
        public IList<EmployeeLookupDTO> GetByIdList(IEnumerable<string> idList)
        {
            var result = new List<EmployeeLookupDTO>();

            foreach (var employeeId in idList)
            {
                result.Add(GetById(employeeId));
            }
            return result;
        }

        public EmployeeLookupDTO GetById(string id)
        {
            return _employeeRepository.GetById(id).InjectFrom<EmployeeLookupDTO>();
        }

        public IList<EmployeeLookupDTO> GetAll()
        {
            return _employeeRepository.GetAll().Select(result => result.InjectFrom<EmployeeLookupDTO>()).ToList();
        }

        public IList<MultipleAddPermissionEmployeeGridDTO> GetMultipleAddPermissionEmployeeGridList(MultiplePermissionFilterDTO filter)
        {
            // Unlike the other reads, this one goes through the payroll integration, so
            // PayrollIntegration.Init must already have set Instance.
            return PayrollIntegration.Instance.GetMultipleAddPermissionEmployeeGridList(filter).Select(result => result.InjectFrom<MultipleAddPermissionEmployeeGridDTO>()).ToList();
        }
    }
}
