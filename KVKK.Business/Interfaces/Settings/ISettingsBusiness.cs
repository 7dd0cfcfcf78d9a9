/*
 * Contract for the settings record: read the first, save, update, and delete all, each write
 * taking a settings DTO.
 */
using KVKK.Objects.Domain.Settings;

namespace KVKK.Business.Interfaces.Settings
{
    public interface ISettingsBusiness
    {
        SettingsDTO GetFirst();

        void Save(SettingsDTO settings);

        void Update(SettingsDTO settings);

        void DeleteAll(SettingsDTO settings);
    }
}
