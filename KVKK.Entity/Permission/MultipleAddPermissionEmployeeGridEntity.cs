/*
 * Carries the employee lookup columns plus firm code and firm name, keyed by the string OZLUKID.
 * No Table attribute names its source.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace KVKK.Entity.Permission
{
    public class MultipleAddPermissionEmployeeGridEntity : KVKKEntity
    {
        [Key]
        [Column("OZLUKID")]
        public string EmployeeId { get; set; }

        [Column("AKTIF")]
        public bool IsActive { get; set; }

        /// <summary>
        /// The column is ISLETMEKODU without the underscore used in FirmEntity and the permission
        /// grids, and it is an int here but a string in those grids.
        /// </summary>
        [Column("ISLETMEKODU")]
        public int FirmCode { get; set; }

        [Column("ISLETMEADI")]
        public string FirmName { get; set; }

        [Column("ISYERI")]
        public string Company { get; set; }

        [Column("SICILNO")]
        public string RegistrationId { get; set; }

        /// <summary>
        /// Excluded from the mapping, so the Column name has no effect.
        /// </summary>
        [NotMapped]
        [Column("ADISOYADI")]
        public string EmployeeNameSurname { get; set; }

        [Column("GIRISTAR")]
        public DateTime? EmploymentDate { get; set; }

        [Column("CIKISTAR")]
        public DateTime? EmploymentEndDate { get; set; }
    }
}
