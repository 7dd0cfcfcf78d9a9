/*
 * Reads and writes the anonymization definition record through an AnonymousDefinitionRepository,
 * converting between DTO and entity with InjectFrom.
 */
using KVKK.Business.Interfaces;
using KVKK.Business.Interfaces.Settings;
using KVKK.DataAccess.Settings;
using KVKK.Entity.Settings;
using KVKK.Lib.Extensions;
using KVKK.Objects.Domain.Settings;

namespace KVKK.Business.Settings
{
    public class AnonymousDefinitionBusiness : IAnonymousDefinitionBusiness, IBusiness
    {
        private IAnonymousDefinitionRepository _anonymousDefinitionRepository;
        public AnonymousDefinitionBusiness()
        {
            _anonymousDefinitionRepository = new AnonymousDefinitionRepository();
        }

        public AnonymousDefinitionDTO GetFirst()
        {
            // GetFirst returns null when the repository has no record, instead of converting a
            // null entity.
            AnonymousDefinitionEntity entity = _anonymousDefinitionRepository.GetFirst();
            return entity == null ? null : entity.InjectFrom<AnonymousDefinitionDTO>();
        }

        public void SaveOrUpdate(AnonymousDefinitionDTO anonymousDefinition)
        {
            // Whether this inserts or updates is decided by the repository's SaveOrUpdate, not
            // here.
            var entity = anonymousDefinition.InjectFrom<AnonymousDefinitionEntity>();
            _anonymousDefinitionRepository.SaveOrUpdate(entity);
        }
    }
}
