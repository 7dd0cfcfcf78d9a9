/*
 * Declares the same properties, types and column names as MultiplePermissionGridEntity, but as a
 * separate type with no Key or Table attribute. A change to the columns of one type is not picked
 * up by the other, so the two must be edited together. It likewise satisfies IHaveStamp through
 * the KAYIT and GUNCELLEME columns.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace KVKK.Entity.Permission
{
    /// <summary>
    /// 1. MODELKATEGORIDETAYANONIMLESTIR_LISTELE, 
    /// 2. MODELDETAYANONIMLESTIR_LISTELE prosedürlerinin Rıza Bilgisi Popup Ekranı için geri dönüş dilimizi kapsar.
    /// </summary>
    public class PermissionAnonymGridEntity : KVKKEntity, IHaveStamp
    {
        [Column("ID")]
        public int Id { get; set; }

        [Column("OZLUKID")]
        public string EmployeeId { get; set; }

        [Column("SICILNO")]
        public string RegistrationId { get; set; }

        /// <summary>
        /// This is a string here, while FirmEntity holds firm codes as int.
        /// </summary>
        [Column("ISLETME_KODU")]
        public string FirmCode { get; set; }

        [Column("ISLETME_ADI")]
        public string FirmName { get; set; }

        [Column("ISYERI")]
        public string Company { get; set; }

        /// <summary>
        /// Excluded from the mapping, so the ADISOYADI name is ignored and the value stays null
        /// unless set in code.
        /// </summary>
        [NotMapped]
        [Column("ADISOYADI")]
        public string EmployeeNameSurname { get; set; }

        [Column("MODELID")]
        public int ModelId { get; set; }

        [Column("KATEGORIID")]
        public int? CategoryId { get; set; }

        [Column("KISISELVERIIZNI")]
        public bool PersonalDataPermission { get; set; }

        /// <summary>
        /// This date is non-nullable, as is the end date, while the cancel and anonymisation dates
        /// accept null.
        /// </summary>
        [Column("IZINBASTAR")]
        public DateTime PermissionStartDate { get; set; }

        [Column("IZINBITTAR")]
        public DateTime PermissionEndDate { get; set; }

        [Column("IZINIPTALTAR")]
        public DateTime? PermissionCancelDate { get; set; }

        [Column("ACIKLAMA")]
        public string Description { get; set; }

        [Column("ANONIMLESTIMI")]
        public bool IsAnonymous { get; set; }

        [Column("ANONIMLESMETARIHI")]
        public DateTime? AnonymousDate { get; set; }

        /// <summary>
        /// These four properties implement IHaveStamp, so code typed on that interface reads and
        /// writes these columns.
        /// </summary>
        [Column("KAYITYAPAN")]
        public string InsertUser { get; set; }

        [Column("KAYITTARIHI")]
        public DateTime? InsertDate { get; set; }

        [Column("GUNCELLEMEYAPAN")]
        public string UpdateUser { get; set; }

        [Column("GUNCELLEMETARIHI")]
        public DateTime? UpdateDate { get; set; }

        /// <summary>
        /// This is not part of IHaveStamp and has to be set directly.
        /// </summary>
        [Column("ANONIMLESTIREN")]
        public string AnonymousUser { get; set; }
    }
}
