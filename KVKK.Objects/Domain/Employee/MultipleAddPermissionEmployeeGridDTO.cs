/*
 * Grid row with the same members as EmployeeLookupDTO in a different order; neither type derives
 * from the other, so values must be copied field by field.
 */
namespace KVKK.Objects.Domain.Employee
{
    using System;

    public class MultipleAddPermissionEmployeeGridDTO : KVKKDTO
    {
        public string EmployeeId { get; set; }
        public bool IsActive { get; set; }
        public string Company { get; set; }
        public string RegistrationId { get; set; }
        public string EmployeeNameSurname { get; set; }
        public DateTime? EmploymentDate { get; set; }
        public DateTime? EmploymentEndDate { get; set; }
    }
}
