/*
 * Interface for settable expansion options: a full-expansion flag, a depth, and lists of expand
 * paths and field names.
 */
namespace KVKK.Objects.Common
{
    using System.Collections.Generic;

    public interface IExpandable
    {
        bool ExpandLevelFull { get; set; }
        int ExpandLevel { get; set; }
        IList<string> Expand { get; set; }
        IList<string> Fields { get; set; }
    }
}
