/*
 * Employee lookup row with identifiers, company, full name, nullable employment start and end
 * dates, and an active flag.
 */
namespace KVKK.Objects.Domain.Employee
{
    using System;

    public class EmployeeLookupDTO : KVKKDTO
    {
        public string EmployeeId { get; set; }
        public string Company { get; set; }
        public string RegistrationId { get; set; }
        public string EmployeeNameSurname { get; set; }
        public DateTime? EmploymentDate { get; set; }
        public DateTime? EmploymentEndDate { get; set; }
        public bool IsActive { get; set; }
    }
}
