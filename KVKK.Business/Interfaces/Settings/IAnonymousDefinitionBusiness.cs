/*
 * Contract for reading the first anonymization definition and saving or updating it in one call.
 */
using KVKK.Objects.Domain.Settings;

namespace KVKK.Business.Interfaces.Settings
{
    public interface IAnonymousDefinitionBusiness
    {
        AnonymousDefinitionDTO GetFirst();

        void SaveOrUpdate(AnonymousDefinitionDTO anonymousDefinition);
    }
}
