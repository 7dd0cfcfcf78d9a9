/*
 * Exports a grid through the spread exporter to an .xlsx file in the current user's Downloads
 * folder and returns the full path it wrote.
 */
using System.IO;
using Syroot.Windows.IO;
using Telerik.WinControls.Export;
using KVKK.Lib.Logger;

namespace KVKK.Helpers
{
    public class ExcelHelper
    {
        public static string ExportToExcel(GridViewSpreadExport spreadExporter, string filename)
        {
            // Child rows are exported grouped, and hidden columns are always included, so the file
            // can hold columns that are not visible in the grid.
            spreadExporter.ExportChildRowsGrouped = true;
            spreadExporter.HiddenColumnOption = Telerik.WinControls.UI.Export.HiddenOption.ExportAlways;

            SpreadExportRenderer exportRenderer = new SpreadExportRenderer();

            // The .xlsx extension is appended here, so filename must be passed without an
            // extension.
            string mergedPath = Path.Combine(new KnownFolder(KnownFolderType.Downloads).Path, filename + ".xlsx");

            spreadExporter.RunExport(mergedPath, exportRenderer);

            return mergedPath;
        }
    }
}
