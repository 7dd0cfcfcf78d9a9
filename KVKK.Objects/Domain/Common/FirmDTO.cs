/*
 * DTO that pairs a numeric firm code with a name, derived from KVKKDTO.
 */
namespace KVKK.Objects.Domain.Common
{
    public class FirmDTO : KVKKDTO
    {
        public int FirmCode { get; set; }
        public string Name { get; set; }
    }
}
