/*
 * Contract for reading the first settings row and for saving, updating and deleting settings rows.
 */
using KVKK.Entity.Settings;

namespace KVKK.DataAccess.Settings
{
    public interface ISettingsRepository : IRepository
    {
        SettingsEntity GetFirst();

        void Save(SettingsEntity entity);

        void Update(SettingsEntity entity);

        void DeleteAll(SettingsEntity entity);
    }
}
