/*
 * Empty marker interface that every repository contract in this layer extends.
 */
namespace KVKK.DataAccess
{
    public interface IRepository
    {
    }
}
