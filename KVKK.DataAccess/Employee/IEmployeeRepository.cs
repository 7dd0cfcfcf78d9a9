/*
 * Contract for reading employee lookup rows by id or in full, and for loading the employee grid
 * used when adding permissions to many employees from a filter.
 */
using KVKK.Entity.Employee;
using KVKK.Entity.Permission;
using KVKK.Objects.Domain.Permission;
using System.Collections.Generic;

namespace KVKK.DataAccess.Employee
{
    public interface IEmployeeRepository : IRepository
    {
        EmployeeLookupEntity GetById(string id);

        IList<EmployeeLookupEntity> GetAll();

        IList<MultipleAddPermissionEmployeeGridEntity> GetMultipleAddPermissionEmployeeGridList(MultiplePermissionFilterDTO filter);
    }
}
