namespace KVKK.Lib.SqlQueryGenerator
{
    /// <summary>
    /// The generator of the configured database type; DIConfigurator sets it.
    /// </summary>
    public static class SqlQueryGenerator
    {
        public static BaseSqlQueryGenerator Instance { get; set; }
    }
}
