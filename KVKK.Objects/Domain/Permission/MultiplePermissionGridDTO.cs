/*
 * Grid row for bulk permission listings: one permission of one employee on one catalog model, with
 * firm and category names, validity and cancel dates, audit users and dates, and anonymization
 * state.
 */
namespace KVKK.Objects.Domain.Permission
{
    using System;

    public class MultiplePermissionGridDTO : KVKKDTO
    {
        public int Id { get; set; }
        public string EmployeeId { get; set; }
        public string RegistrationId { get; set; }
        /// <summary>
        /// A string here, while FirmDTO and the filter DTOs use an int.
        /// </summary>
        public string FirmCode { get; set; }
        public string FirmName { get; set; }
        public string Company { get; set; }
        public string EmployeeNameSurname { get; set; }
        public int ModelId { get; set; }
        public int? CategoryId { get; set; }
        public string CategoryName { get; set; }
        public string ColumnNameDisplay { get; set; }
        public bool PersonalDataPermission { get; set; }
        /// <summary>
        /// Start and end are required, unlike the nullable cancel and audit dates.
        /// </summary>
        public DateTime PermissionStartDate { get; set; }
        public DateTime PermissionEndDate { get; set; }
        public DateTime? PermissionCancelDate { get; set; }
        public string Description { get; set; }
        public string InsertUser { get; set; }
        public DateTime? InsertDate { get; set; }
        public string UpdateUser { get; set; }
        public DateTime? UpdateDate { get; set; }
        public bool IsAnonymous { get; set; }
        public DateTime? AnonymousDate { get; set; }
    }
}
