/*
 * Bulk permission filter: an optional firm code, company, active status and job quit date range.
 */
namespace KVKK.Objects.Domain.Permission
{
    using Enums;
    using System;

    public class MultiplePermissionFilterDTO
    {
        public int? FirmCode { get; set; }
        public string Company { get; set; }
        /// <summary>
        /// This is not nullable, so if it is left unset it is NotActive.
        /// </summary>
        public EmployeeActiveStatusEnum EmployeeActiveStatus { get; set; }
        public DateTime? JobQuitDateRangeBegin { get; set; }
        public DateTime? JobQuitDateRangeEnd { get; set; }
    }
}
