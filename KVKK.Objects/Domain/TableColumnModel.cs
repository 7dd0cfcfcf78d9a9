/*
 * Maps a table and column, with a where clause for anonymization queries.
 */
namespace KVKK.Objects.Domain
{
    public class TableColumnModel
    {
        public string TableName { get; set; }
        public string ColumnName { get; set; }
        public string AnonymousQueryWhereClause { get; set; }
    }
}
