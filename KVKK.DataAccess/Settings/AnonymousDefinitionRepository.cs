/*
 * Treats the anonymisation definition as a single row, read and written through BaseDAO.
 */
using KVKK.Entity.Settings;
using System.Linq;

namespace KVKK.DataAccess.Settings
{
    public class AnonymousDefinitionRepository : IAnonymousDefinitionRepository
    {
        public AnonymousDefinitionEntity GetFirst()
        {
            return BaseDAO.GetAll<AnonymousDefinitionEntity>().FirstOrDefault();
        }

        public void SaveOrUpdate(AnonymousDefinitionEntity entity)
        {
            AnonymousDefinitionEntity first = BaseDAO.GetAll<AnonymousDefinitionEntity>().FirstOrDefault();

            // For example, if the first row has Id 5, the entity takes Id 5 and that row is
            // updated; with no row, or with Id 0, a new row is inserted instead.
            if (first != null && first.Id > 0)
            {
                entity.Id = first.Id;
                BaseDAO.Update(entity);
            }
            else
            {
                BaseDAO.Save(entity);
            }
        }
    }
}
