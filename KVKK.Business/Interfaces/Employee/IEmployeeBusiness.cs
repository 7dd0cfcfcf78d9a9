/*
 * Contract for looking up employees by one id, by several ids or all at once, and for building the
 * filtered employee grid used when adding permissions to many employees.
 */
using KVKK.Objects.Domain.Employee;
using KVKK.Objects.Domain.Permission;
using System.Collections.Generic;

namespace KVKK.Business.Interfaces.Employee
{
    public interface IEmployeeBusiness
    {
        IList<EmployeeLookupDTO> GetByIdList(IEnumerable<string> idList);

        EmployeeLookupDTO GetById(string id);

        IList<EmployeeLookupDTO> GetAll();

        IList<MultipleAddPermissionEmployeeGridDTO> GetMultipleAddPermissionEmployeeGridList(MultiplePermissionFilterDTO filter);
    }
}
