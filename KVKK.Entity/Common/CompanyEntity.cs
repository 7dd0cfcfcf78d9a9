/*
 * Holds the ISYERI and UNVAN string columns and declares no Table or Key attribute.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace KVKK.Entity.Common
{
    public class CompanyEntity : KVKKEntity
    {
        [Column("ISYERI")]
        public string Company { get; set; }

        [Column("UNVAN")]
        public string Title { get; set; }
    }
}
