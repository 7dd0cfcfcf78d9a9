using KVKK.Business.Integration;
using KVKK.DataAccess.Permission;
using KVKK.Lib.ModelConfigurator;
using KVKK.Objects.Catalog;
using KVKK.Objects.Enums;
using System.Linq;

namespace KVKK.Configuration
{
    public static class ModelConfigurator
    {
        /// <summary>
        /// Loads the model catalogue of the product. A column without its own where clause is
        /// masked on the integration's employee key; a model whose mask comes from the database
        /// gets the first value of the table and column its GetFirstItem names.
        /// </summary>
        public static void Init(ProductTypeEnum productType)
        {
            if (productType == ProductTypeEnum.DorlevelPayroll)
            {
                new DorlevelPayrollModelConfigurator();
            }

            IPermissionRepository permissionRepository = new PermissionRepository();
            foreach (var model in ModelCatalogRepository.Model.GetAll())
            {
                foreach (var tableColumnModel in model.TableColumnModelList.Where(t => string.IsNullOrEmpty(t.AnonymousQueryWhereClause)))
                {
                    tableColumnModel.AnonymousQueryWhereClause = PayrollIntegration.Instance.AnonymousQueryKey + " = @EmployeeId";
                }

                if (model.HasDbMask)
                {
                    var tableAndColumn = model.GetFirstItem.First().Value;
                    model.ReplaceFirstItemKey(permissionRepository.GetAnonymousMask(tableAndColumn[0], tableAndColumn[1]));
                }
            }
        }
    }
}
