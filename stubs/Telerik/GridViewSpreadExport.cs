// Stand-in for Telerik UI for WinForms: the grid's spreadsheet export, writing a real .xlsx
// through the MiniExcel package.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using MiniExcelLibs;
using MiniExcelLibs.Attributes;
using MiniExcelLibs.OpenXml;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Export;

namespace Telerik.WinControls.UI.Export
{
    public enum HiddenOption
    {
        DoNotExport,
        ExportAlways,
        ExportAsHidden
    }
}

namespace Telerik.WinControls.Export
{
    /// <summary>Carries no settings: the file is always a plain .xlsx.</summary>
    public class SpreadExportRenderer
    {
    }

    public class GridViewSpreadExport
    {
        private readonly RadGridView _grid;

        public GridViewSpreadExport(RadGridView grid)
        {
            _grid = grid;
        }

        /// <summary>Stored only: the grid does not group, so rows are written flat.</summary>
        public bool ExportChildRowsGrouped { get; set; }

        /// <summary>DoNotExport leaves hidden columns out; ExportAlways and ExportAsHidden write them as shown columns.</summary>
        public HiddenOption HiddenColumnOption { get; set; } = HiddenOption.DoNotExport;

        /// <summary>
        /// Writes the first sheet of fileName (replaced when it exists): a header row with the
        /// columns' HeaderText, then every bound row (the filter row does not narrow the export).
        /// </summary>
        public void RunExport(string fileName, SpreadExportRenderer renderer)
        {
            List<GridViewDataColumn> columns = _grid.Columns
                .Where(c => c.IsVisible || HiddenColumnOption != HiddenOption.DoNotExport)
                .ToList();
            // Keys are positions, so equal header texts do not clash; the header comes from Name.
            // Widths follow the longest shown text of each column.
            var dynamicColumns = columns.Select((c, i) => new DynamicExcelColumn("c" + i)
            {
                Name = c.HeaderText ?? string.Empty,
                Format = c is GridViewDateTimeColumn ? DateFormat(c.FormatString) : null,
                Width = Math.Min(60, 2 + _grid.Items.Select(item => c.FormatValue(c.GetValue(item)).Length)
                    .DefaultIfEmpty(0).Concat(new[] { (c.HeaderText ?? string.Empty).Length }).Max())
            }).ToArray();
            var rows = _grid.Items.Select(item =>
            {
                var row = new Dictionary<string, object>();
                for (int i = 0; i < columns.Count; i++)
                {
                    row["c" + i] = columns[i].GetValue(item);
                }
                return row;
            }).ToList();
            var configuration = new OpenXmlConfiguration { DynamicColumns = dynamicColumns, TableStyles = TableStyles.None, AutoFilter = false };
            MiniExcel.SaveAs(fileName, rows, printHeader: true, sheetName: "Sheet1", excelType: ExcelType.XLSX, configuration: configuration, overwriteFile: true);
        }

        /// <summary>The cell format of a date column: the column's "{0:...}" pattern, else date and time.</summary>
        private static string DateFormat(string formatString)
        {
            Match match = Regex.Match(formatString ?? string.Empty, @"^\{0:(.+)\}$");
            return match.Success ? match.Groups[1].Value.Trim() : "dd.MM.yyyy HH:mm";
        }
    }
}
