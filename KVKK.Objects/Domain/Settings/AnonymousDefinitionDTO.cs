/*
 * Mask definition: an id plus replacement values for text, numeric and date data.
 */
namespace KVKK.Objects.Domain.Settings
{
    using System;

    public class AnonymousDefinitionDTO : KVKKDTO
    {
        public int Id { get; set; }
        public string TextMask { get; set; }
        public int NumericMask { get; set; }
        public DateTime DateMask { get; set; }
    }
}
