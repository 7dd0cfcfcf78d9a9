/*
 * Reads and writes settings rows through BaseDAO, treating the first row returned as the current
 * settings.
 */
using KVKK.Entity.Settings;
using System.Collections.Generic;
using System.Linq;

namespace KVKK.DataAccess.Settings
{
    public class SettingsRepository : ISettingsRepository
    {
        /// <summary>
        /// Returns null when the table is empty, and otherwise the first row GetAll returns.
        /// </summary>
        public SettingsEntity GetFirst()
        {
            IList<SettingsEntity> settings = BaseDAO.GetAll<SettingsEntity>();
            if (settings.Count > 0)
            {
                return settings.First();
            }

            return null;
        }

        public void Save(SettingsEntity entity)
        {
            BaseDAO.Save(entity);
        }

        public void Update(SettingsEntity entity)
        {
            BaseDAO.Update(entity);
        }

        /// <summary>
        /// Deletes every settings row; the entity is only handed to the generator to build the
        /// query.
        /// </summary>
        public void DeleteAll(SettingsEntity entity)
        {
            BaseDAO.DeleteAll(entity);
        }
    }
}
