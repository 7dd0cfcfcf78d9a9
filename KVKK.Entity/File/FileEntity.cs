using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace KVKK.Entity.File
{
    /// <summary>
    /// KVKK_DOSYALAR tablosu için entity yapısı kapsanmıştır.
    /// </summary>
    [Table("KVKK_DOSYALAR")]
    public class FileEntity: KVKKEntity
    {
        /// <summary>
        /// İndeks
        /// </summary>
        [Key]
        [Column("ID")]
        public int Id { get; set; }

        /// <summary>
        /// Business Partner tipine karşılık gelen ÖZLÜK ID bilgisidir.
        /// </summary>
        [Column("OZLUKID")]
        public string EmployeeId { get; set; }

        /// <summary>
        /// Dosyanın Adı
        /// </summary>
        [Column("DOSYAADI")]
        public string Name { get; set; }

        /// <summary>
        /// Dosyanın byte[] türünden içeriği
        /// </summary>
        [Column("DOSYAICERIGI")]
        public byte[] Content { get; set; }

        /// <summary>
        /// Dosyanın uzantı bilgisi
        /// </summary>
        [Column("DOSYAUZANTISI")]
        public string Extension { get; set; }

        /// <summary>
        /// Dosyanın yüklendiği veya kaydedildiği tarih
        /// </summary>
        [Column("ISLEMTARIHI")]
        public DateTime? InsertDate { get; set; }
    }
}
