/*
 * Row shape that puts a permission record's columns next to the employee's SICILNO and the firm
 * and ISYERI fields. It implements IHaveStamp through the KAYIT and GUNCELLEME columns. Unlike
 * PermissionEntity, it has no Key attribute, so ID is a plain column here.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace KVKK.Entity.Permission
{
    /// <summary>
    /// 1. MODELKATEGORIDETAYTOPLU_LISTELE, 
    /// 2. MODELDETAYLISTELE, 
    /// 3. MODELDETAYLOGLISTELE prosedürlerinin Rıza Bilgisi Popup Ekranı için geri dönüş dilimizi kapsar.
    /// </summary>
    public class MultiplePermissionGridEntity : KVKKEntity, IHaveStamp
    {
        [Column("ID")]
        public int Id { get; set; }

        [Column("OZLUKID")]
        public string EmployeeId { get; set; }

        [Column("SICILNO")]
        public string RegistrationId { get; set; }

        /// <summary>
        /// This is a string here, while FirmEntity and MultipleAddPermissionEmployeeGridEntity hold
        /// firm codes as int, so moving values between them needs a conversion.
        /// </summary>
        [Column("ISLETME_KODU")]
        public string FirmCode { get; set; }

        [Column("ISLETME_ADI")]
        public string FirmName { get; set; }

        [Column("ISYERI")]
        public string Company { get; set; }

        /// <summary>
        /// Excluded from the mapping, so it stays null unless code fills it.
        /// </summary>
        [NotMapped]
        [Column("ADISOYADI")]
        public string EmployeeNameSurname { get; set; }

        [Column("MODELID")]
        public int ModelId { get; set; }

        /// <summary>
        /// Nullable, so a row can carry a model with no category.
        /// </summary>
        [Column("KATEGORIID")]
        public int? CategoryId { get; set; }

        [Column("KISISELVERIIZNI")]
        public bool PersonalDataPermission { get; set; }

        /// <summary>
        /// The start and end dates are non-nullable DateTime values, unlike the cancel and
        /// anonymisation dates below.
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

        [Column("KAYITYAPAN")]
        public string InsertUser { get; set; }

        [Column("KAYITTARIHI")]
        public DateTime? InsertDate { get; set; }

        [Column("GUNCELLEMEYAPAN")]
        public string UpdateUser { get; set; }

        [Column("GUNCELLEMETARIHI")]
        public DateTime? UpdateDate { get; set; }

        /// <summary>
        /// This is outside IHaveStamp, so code that works only through that interface never sets
        /// it.
        /// </summary>
        [Column("ANONIMLESTIREN")]
        public string AnonymousUser { get; set; }
    }
}
