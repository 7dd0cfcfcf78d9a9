/*
 * Maps the KVKK_VIEW_IZINKAYITLARI view to records keyed by ID. Each record links a string OZLUKID
 * to a model and an optional category, with a validity period, an optional cancel date,
 * anonymisation fields and audit stamps. Through IHaveStamp, shared code can handle its creator
 * and updater columns.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace KVKK.Entity.Permission
{
    /// <summary>
    /// KVKK_VIEW_IZINKAYITLARI view'ı için entity yapısını kapsar.
    /// </summary>
    [Table("KVKK_VIEW_IZINKAYITLARI")]
    public class PermissionEntity : KVKKEntity, IHaveStamp
    {
        /// <summary>
        /// View üzerinde sadece bir adet Id vardır.
        /// Id üzerindeki Column değeri "ID"
        /// </summary>
        [Key]
        [Column("ID")]
        public int Id { get; set; }

        /// <summary>
        /// This is a string, matching the OZLUKID type in the employee and file entities.
        /// </summary>
        [Column("OZLUKID")]
        public string EmployeeId { get; set; }

        /// <summary>
        /// View üzerinde yer almıyordur. Mapping işlemine dahil edilmemelidir.
        /// </summary>
        [NotMapped]
        [Column("ADISOYADI")]
        public string EmployeeNameSurname { get; set; }

        [Column("MODELID")]
        public int ModelId { get; set; }

        /// <summary>
        /// Nullable, so a record may name a model without any category.
        /// </summary>
        [Column("KATEGORIID")]
        public int? CategoryId { get; set; }

        [Column("KISISELVERIIZNI")]
        public bool PersonalDataPermission { get; set; }

        /// <summary>
        /// This date is non-nullable, as is the end date, so both always hold a value, even the
        /// default DateTime.
        /// </summary>
        [Column("IZINBASTAR")]
        public DateTime PermissionStartDate { get; set; }

        [Column("IZINBITTAR")]
        public DateTime PermissionEndDate { get; set; }

        [Column("IZINIPTALTAR")]
        public DateTime? PermissionCancelDate { get; set; }

        [Column("ACIKLAMA")]
        public string Description { get; set; }

        /// <summary>
        /// IsAnonymous, AnonymousDate and AnonymousUser are separate columns, and nothing in this
        /// class keeps them consistent.
        /// </summary>
        [Column("ANONIMLESTIMI")]
        public bool IsAnonymous { get; set; }

        [Column("ANONIMLESMETARIHI")]
        public DateTime? AnonymousDate { get; set; }

        /// <summary>
        /// The four stamp properties satisfy IHaveStamp, but AnonymousUser below is outside it.
        /// </summary>
        [Column("KAYITYAPAN")]
        public string InsertUser { get; set; }

        [Column("KAYITTARIHI")]
        public DateTime? InsertDate { get; set; }

        [Column("GUNCELLEMEYAPAN")]
        public string UpdateUser { get; set; }

        [Column("GUNCELLEMETARIHI")]
        public DateTime? UpdateDate { get; set; }

        [Column("ANONIMLESTIREN")]
        public string AnonymousUser { get; set; }
    }
}
