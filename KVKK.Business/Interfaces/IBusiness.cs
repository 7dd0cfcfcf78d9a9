/*
 * Marker interface that declares no members, so implementing it adds no obligations.
 */
namespace KVKK.Business.Interfaces
{
    public interface IBusiness
    {
    }
}
