/*
 * Supported database kinds, numbered from 1, so the default value 0 has no name.
 */
namespace KVKK.Objects.Enums
{
    public enum DatabaseTypeEnum
    {
        SqlServer = 1,
        Oracle = 2
    }
}
