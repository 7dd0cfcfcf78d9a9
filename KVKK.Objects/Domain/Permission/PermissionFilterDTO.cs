/*
 * Permission listing filter: an employee id, optional Begin/End ranges over permission end,
 * cancel, anonymization and job quit dates, an optional anonymized flag, a firm code and a
 * company.
 */
namespace KVKK.Objects.Domain.Permission
{
    using System;

    public class PermissionFilterDTO : KVKKDTO
    {
        public string EmployeeId { get; set; }
        public DateTime? PermissionEndDateRangeBegin { get; set; }
        public DateTime? PermissionEndDateRangeEnd { get; set; }
        public DateTime? PermissionCancelDateRangeBegin { get; set; }
        public DateTime? PermissionCancelDateRangeEnd { get; set; }
        /// <summary>
        /// Nullable, so it can hold three states: true, false or unset.
        /// </summary>
        public bool? IsAnonymous { get; set; }
        public DateTime? AnonymousDateRangeBegin { get; set; }
        public DateTime? AnonymousDateRangeEnd { get; set; }
        public DateTime? JobQuitDateRangeBegin { get; set; }
        public DateTime? JobQuitDateRangeEnd { get; set; }
        public int? FirmCode { get; set; }
        public string Company { get; set; }
    }
}
