/*
 * Serializable model of one displayable column: its type, category, table and column mappings, and
 * flags. GetFirstItem maps mask keys to value lists. HasDbMask and Mask read only the first entry
 * the dictionary enumerates, and only when Choosable is set. ReplaceFirstItemKey renames that
 * first key and keeps its values.
 */
namespace KVKK.Objects.Domain
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    [Serializable]
    public class DataPlaceholderModel
    {
        public int Id { get; set; }
        public virtual string ColumnNameDisplay { get; set; } // Görüntüleme amacli column adi
        public virtual Type ColumnType { get; set; }
        public virtual string Category { get; set; }
        public IList<TableColumnModel> TableColumnModelList { get; set; }
        public bool Choosable { get; set; }
        public bool SkipAnonymization { get; set; }
        public Dictionary<string, List<string>> GetFirstItem = new Dictionary<string, List<string>>();

        public DataPlaceholderModel()
        {
            TableColumnModelList = new List<TableColumnModel>();
        }

        public bool HasDbMask
        {
            get
            {
                // An empty-string first key counts as a database mask; the result is false when
                // the model is not Choosable or the dictionary is empty.
                if (Choosable && GetFirstItem.Count > 0)
                    return GetFirstItem.First().Key == string.Empty;

                return false;
            }
        }
        public string Mask
        {
            get
            {
                // An empty first key returns the same empty string as the not-choosable case, so
                // use HasDbMask to tell the two apart.
                if (Choosable && GetFirstItem.Count > 0)
                {
                    return GetFirstItem.First().Key;
                }
                else
                {
                    return string.Empty;
                }
            }
        }

        public void ReplaceFirstItemKey(string newKey)
        {
            // Throws instead of adding a new entry when there is nothing to rename.
            if (GetFirstItem.Count == 0)
                throw new Exception("GetFirstItem dictionary bos oldugu icin klonlama yapilamaz.");

            var record = GetFirstItem.FirstOrDefault();
            var values = record.Value;

            // Removing before adding lets newKey equal the old key; if newKey matches a different
            // existing key, Add throws after the removal and the old entry is already lost.
            GetFirstItem.Remove(record.Key);
            GetFirstItem.Add(newKey, values);
        }


    }

    
}
