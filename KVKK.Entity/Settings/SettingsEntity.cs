using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace KVKK.Entity.Settings
{
    /// <summary>
    /// KVKK_AYARLAR tablosu için entity yapısını kapsar.
    /// </summary>
    [Table("KVKK_AYARLAR")]
    public class SettingsEntity : KVKKEntity
    {
        /// <summary>
        /// İndeks
        /// </summary>
        [Key]
        [Column("ID")]
        public int Id { get; set; }

        /// <summary>
        /// Ürün tipi
        /// 1 : BORDRO
        /// 2 : HR
        /// 3 : ORGANİZASYON
        /// 4 : CRM
        /// 5 : E-SÖZLEŞME
        /// 6 : E-CARİ (OMEGA)
        /// Her uygulamanın kendi cs'sinde bunlarla egale bir sınıf oluşturulur ve değerler denk gelecek şekilde ekelnmelidir.
        /// Uygulamanın DB'de indeksi yazılsın. Örnek Bordro ürün tipini barındıran tablodaki indekbilgisi 69 ise. 69 burda depolanacak.
        /// </summary>
        [Column("URUNTIPI")]
        public int ProductTypeInternal { get; set; }

        /// <summary>
        /// Bordro Entegre mi?
        /// </summary>
        [Column("ENTEGRELIMI")]
        public bool IsPayrollOn { get; set; }
    }
}
