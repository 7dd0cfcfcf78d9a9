/*
 * Wraps a SettingsRepository for the settings record. GetFirst returns a DTO or null, and Save,
 * Update and DeleteAll each convert the DTO to a SettingsEntity with InjectFrom before passing it
 * on.
 */
using KVKK.Business.Interfaces;
using KVKK.Business.Interfaces.Settings;
using KVKK.DataAccess.Settings;
using KVKK.Entity.Settings;
using KVKK.Lib.Extensions;
using KVKK.Objects.Domain.Settings;

namespace KVKK.Business.Settings
{
    public class SettingsBusiness : ISettingsBusiness, IBusiness
    {
        private ISettingsRepository _settingsRepository;
        public SettingsBusiness()
        {
            this._settingsRepository = new SettingsRepository();
        }

        /// <summary>
        /// A null from the repository comes back as null, so callers must handle a missing settings
        /// row.
        /// </summary>
        public SettingsDTO GetFirst()
        {
            SettingsEntity entity = this._settingsRepository.GetFirst();
            return entity == null ? null : entity.InjectFrom<SettingsDTO>();
        }

        public void Save(SettingsDTO settings)
        {
            SettingsEntity entity = settings.InjectFrom<SettingsEntity>();
            this._settingsRepository.Save(entity);
        }

        public void Update(SettingsDTO settings)
        {
            SettingsEntity entity = settings.InjectFrom<SettingsEntity>();
            this._settingsRepository.Update(entity);
        }

        /// <summary>
        /// DeleteAll still takes a DTO, which is converted and passed to the repository's DeleteAll
        /// like the other writes.
        /// </summary>
        public void DeleteAll(SettingsDTO settings)
        {
            var entity = settings.InjectFrom<SettingsEntity>();
            _settingsRepository.DeleteAll(entity);
        }
    }
}
