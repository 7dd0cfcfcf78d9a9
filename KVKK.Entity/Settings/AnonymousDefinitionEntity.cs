/*
 * Maps KVKK_ANONIMTANIMLAR rows keyed by integer ID, each with a text, a numeric and a date mask.
 * The int and DateTime masks are non-nullable.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace KVKK.Entity.Settings
{
    [Table("KVKK_ANONIMTANIMLAR")]
    public class AnonymousDefinitionEntity : KVKKEntity
    {
        [Key]
        [Column("ID")]
        public int Id { get; set; }

        [Column("MASKEMETIN")]
        public string TextMask { get; set; }

        [Column("MASKESAYISAL")]
        public int NumericMask { get; set; }

        [Column("MASKETARIH")]
        public DateTime DateMask { get; set; }
    }
}
