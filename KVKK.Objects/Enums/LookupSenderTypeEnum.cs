/*
 * Two lookup sender kinds: personal data management and anonymization.
 */
namespace KVKK.Objects.Enums
{
    public enum LookupSenderTypeEnum
    {
        PersonalDataManagement,
        Anonymization
    }
}
