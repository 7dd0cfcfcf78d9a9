/*
 * Holds the integer ISLETME_KODU and string ADI columns and declares no Table or Key attribute.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace KVKK.Entity.Common
{
    public class FirmEntity : KVKKEntity
    {
        [Column("ISLETME_KODU")]
        public int FirmCode { get; set; }

        [Column("ADI")]
        public string Name { get; set; }
    }
}
