/*
 * Declares three permission shapes. AddPermissionGridDTO is a flat row per model with a permission
 * flag. PermissionAnonymGridDTO is a grid row that adds registration, firm and company details.
 * PermissionDTO is the permission record itself. The last two derive from KVKKDTO and share the
 * permission, audit and anonymization members, including AnonymousUser.
 */
namespace KVKK.Objects.Domain.Permission
{
    using System;

    /// <summary>
    /// Carries only the model id, category, display name and a flag; it does not derive from
    /// KVKKDTO.
    /// </summary>
    public class AddPermissionGridDTO
    {
        public int ModelId { get; set; }
        public string Category { get; set; }
        public string ColumnNameDisplay { get; set; }
        public bool HasPermission { get; set; }
    }

    /// <summary>
    /// Has the same members as MultiplePermissionGridDTO plus AnonymousUser, but neither type
    /// derives from the other.
    /// </summary>
    public class PermissionAnonymGridDTO:KVKKDTO
    {
        public int Id { get; set; }
        public string EmployeeId { get; set; }
        public string RegistrationId { get; set; }
        public string FirmCode { get; set; }
        public string FirmName { get; set; }
        public string Company { get; set; }
        public string EmployeeNameSurname { get; set; }
        public int ModelId { get; set; }
        public int? CategoryId { get; set; }
        public string CategoryName { get; set; }
        public string ColumnNameDisplay { get; set; }
        public bool PersonalDataPermission { get; set; }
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
        public string AnonymousUser { get; set; }
    }

    public class PermissionDTO : KVKKDTO
    {
        public int Id { get; set; }
        public string EmployeeId { get; set; }
        public string EmployeeNameSurname { get; set; }
        public int ModelId { get; set; }
        public int? CategoryId { get; set; }
        public string CategoryName { get; set; }
        public string ColumnNameDisplay { get; set; }
        public bool PersonalDataPermission { get; set; }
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
        public string AnonymousUser { get; set; }

        /// <summary>
        /// Includes only the identity, model and category members; dates, audit and anonymization
        /// fields are left out. For example, with Id 5 and a null CategoryId the text contains "Id:
        /// 5" and "CategoryId: ," because interpolating a null nullable int gives an empty string.
        /// </summary>
        public override string ToString()
        {
            return $"Id: {Id}, EmployeeId: {EmployeeId}, EmployeeNameSurname: {EmployeeNameSurname}, ModelId: {ModelId}, CategoryId: {CategoryId}, CategoryName: {CategoryName}, ColumnNameDisplay: {ColumnNameDisplay}";
        }
    }
}
