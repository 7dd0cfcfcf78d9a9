namespace KVKK.Objects.Catalog
{
    using KVKK.Objects.Domain;
    using System;
    using System.Collections.Generic;
    using System.Linq;

    public static class ModelCatalogRepository
    {
        public static ModelRepository Model { get; private set; }

        /// <summary>
        /// The static constructor creates the one instance per application domain; the internal
        /// constructor stops other assemblies making more.
        /// </summary>
        static ModelCatalogRepository()
        {
            Model = new ModelRepository();
        }
    }

    public class ModelRepository
    {
        internal ModelRepository()
        {
        }

        /// <summary>
        /// Repository icindeki kayitlari siler.
        /// </summary>
        public void Clear()
        {
            _dataPlaceholderRepository.Clear();
        }

        /// <summary>
        /// Model/column tanimini repository e register eder.
        /// </summary>
        public void Register(DataPlaceholderModel lookup)
        {
            // Dictionary.Add throws on a duplicate Id, so each model registers once unless Clear
            // runs first.
            _dataPlaceholderRepository.Add(lookup.Id, lookup);
        }

        /// <summary>
        /// Gridde arama yapmak icin istenilen alan repository de aranir.
        /// </summary>
        public List<DataPlaceholderModel> SearchColumnName(string text)
        {
            text = text ?? string.Empty;
            // Case-insensitive substring match under the current culture; null or empty text
            // returns every model. A null ColumnNameDisplay throws.
            return _dataPlaceholderRepository.Values.Where(x => x.ColumnNameDisplay.IndexOf(text, StringComparison.CurrentCultureIgnoreCase) >= 0).ToList();
        }

        /// <summary>
        /// Basit bir aramayla repository dan istenilen model/column bilgisini getirir.
        /// </summary>
        public DataPlaceholderModel GetById(int id)
        {
            // Throws KeyNotFoundException for an unregistered id.
            return _dataPlaceholderRepository[id];
        }

        /// <summary>
        /// Repository deki tum kayitlari getirir.
        /// </summary>
        public IList<DataPlaceholderModel> GetAll()
        {
            return _dataPlaceholderRepository.Values.ToList();
        }

        /// <summary>
        /// Static, so every ModelRepository instance shares this one dictionary.
        /// </summary>
        private static readonly Dictionary<int, DataPlaceholderModel> _dataPlaceholderRepository = new Dictionary<int, DataPlaceholderModel>();
    }
}
