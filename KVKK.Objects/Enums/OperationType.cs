/*
 * String constants for insert, update, delete and anonymization operations, written as uppercase
 * Turkish labels.
 */
namespace KVKK.Objects.Enums
{
    public struct OperationType
    {
        public const string Insert = "EKLEME";
        public const string Update = "GUNCELLEME";
        public const string Delete = "SILME";
        public const string Anonymization = "ANONIMLESTIRME";
    }
}
