using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace KVKK.Entity.Permission
{
    /// <summary>
    /// KVKK_IZINKAYITLARILOG tablosu için entity yapısını kapsar.
    /// </summary>
    [Table("KVKK_IZINKAYITLARILOG")]
    public class PermissionLogEntity : KVKKEntity, IHaveStamp
    {
        /// <summary>
        /// İndeks
        /// </summary>
        [Key]
        [Column("ID")]
        public int Id { get; set; }

        /// <summary>
        /// Kişiye karşılık gelen indeks bilgisi.
        /// </summary>
        [Column("OZLUKID")]
        public string EmployeeId { get; set; }

        /// <summary>
        /// Hangi izin kaydı silinmiş
        /// </summary>
        [Column("IZINID")]
        public int PermissionId { get; set; }

        /// <summary>
        /// Model indeksi
        /// </summary>
        [Column("MODELID")]
        public int ModelId { get; set; }

        /// <summary>
        /// Hangi operasyon yaşanmış 'Silinmiş'
        /// </summary>
        [Column("ISLEM")]
        public string Operation { get; set; }

        /// <summary>
        /// Veritabanına eşlenmez.
        /// </summary>
        [NotMapped]
        public string UpdateUser { get; set; }

        /// <summary>
        /// Veritabanına eşlenmez.
        /// </summary>
        [NotMapped]
        public DateTime? UpdateDate { get; set; }

        /// <summary>
        /// Silme operasyonu yapan kullanıcı bilgisi uygulamanın düşündüğü indeksle gelmeli
        /// </summary>
        [Column("ISLEMYAPAN")]
        public string InsertUser { get; set; }

        /// <summary>
        /// Silme operasyonu tarihi
        /// </summary>
        [Column("ISLEMTARIHI")]
        public DateTime? InsertDate { get; set; }
    }
}
