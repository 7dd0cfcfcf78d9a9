/*
 * Empty base class shared by the DTOs that derive from it.
 */
namespace KVKK.Objects.Domain
{
    public class KVKKDTO
    {
    }
}
