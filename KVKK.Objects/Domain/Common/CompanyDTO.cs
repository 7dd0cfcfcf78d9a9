/*
 * DTO that carries a company value and its title, derived from KVKKDTO.
 */
namespace KVKK.Objects.Domain.Common
{
    public class CompanyDTO : KVKKDTO
    {
        public string Company { get; set; }
        public string Title { get; set; }
    }
}
