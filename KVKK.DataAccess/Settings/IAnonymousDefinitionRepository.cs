/*
 * Contract for reading the single anonymisation definition and saving it in place.
 */
using KVKK.Entity.Settings;

namespace KVKK.DataAccess.Settings
{
    public interface IAnonymousDefinitionRepository: IRepository
    {
        AnonymousDefinitionEntity GetFirst();

        void SaveOrUpdate(AnonymousDefinitionEntity entity);
    }
}
