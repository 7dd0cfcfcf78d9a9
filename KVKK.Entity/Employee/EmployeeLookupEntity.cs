/*
 * Maps the KVKK_VIEW_OZLUK_REHBER view to employee rows keyed by the string OZLUKID. Both
 * employment dates are nullable, so either one may be absent.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace KVKK.Entity.Employee
{
    [Table("KVKK_VIEW_OZLUK_REHBER")]
    public class EmployeeLookupEntity : KVKKEntity
    {
        [Key]
        [Column("OZLUKID")]
        public string EmployeeId { get; set; }

        [Column("ISYERI")]
        public string Company { get; set; }

        [Column("SICILNO")]
        public string RegistrationId { get; set; }

        /// <summary>
        /// NotMapped excludes this property from the mapping, so its Column name is ignored and it
        /// stays null unless code sets it.
        /// </summary>
        [NotMapped]
        [Column("ADISOYADI")]
        public string EmployeeNameSurname { get; set; }

        [Column("GIRISTAR")]
        public DateTime? EmploymentDate { get; set; }

        [Column("CIKISTAR")]
        public DateTime? EmploymentEndDate { get; set; }

        [Column("AKTIF")]
        public bool IsActive { get; set; }
    }
}
