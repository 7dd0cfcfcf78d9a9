// Stand-in for Telerik UI for WinForms: RadGridView with its template, columns, rows and a filter
// row, built on a System.Windows.Forms DataGridView (unbound; each row's Tag holds its
// GridViewRowInfo) and a panel of filter boxes above it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Telerik.WinControls.UI
{
    public enum GridViewAutoSizeColumnsMode
    {
        None,
        Fill
    }

    public enum GridViewTimeFilteringMode
    {
        All,
        Date,
        Time
    }

    public class TableViewDefinition
    {
    }

    public delegate void GridViewCellEventHandler(object sender, GridViewCellEventArgs e);

    public class GridViewCellEventArgs : EventArgs
    {
        /// <summary>
        /// These arguments carry only the two indices. Telerik's GridViewCellEventArgs also gives
        /// the Row and Column objects.
        /// </summary>
        public GridViewCellEventArgs(int rowIndex, int columnIndex)
        {
            RowIndex = rowIndex;
            ColumnIndex = columnIndex;
        }

        /// <summary>Index into RadGridView.Rows; negative for the header row.</summary>
        public int RowIndex { get; }

        /// <summary>Index into RadGridView.Columns.</summary>
        public int ColumnIndex { get; }
    }

    public class GridViewRowInfo
    {
        internal GridViewRowInfo(object dataBoundItem)
        {
            DataBoundItem = dataBoundItem;
        }

        public object DataBoundItem { get; }
    }

    /// <summary>The rows as currently shown (filtered and sorted).</summary>
    public class GridViewRowCollection : IReadOnlyList<GridViewRowInfo>
    {
        private readonly DataGridView _view;

        internal GridViewRowCollection(DataGridView view)
        {
            _view = view;
        }

        /// <summary>
        /// Count and the indexer cover only the rows now shown, after the filter row and in the
        /// current sort order. In Telerik, Rows holds every bound row, and the shown ones are in
        /// ChildRows.
        /// </summary>
        public int Count => _view.Rows.Count;

        public GridViewRowInfo this[int index] => (GridViewRowInfo)_view.Rows[index].Tag;

        public IEnumerator<GridViewRowInfo> GetEnumerator()
        {
            for (int i = 0; i < Count; i++)
            {
                yield return this[i];
            }
        }

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class GridViewSelectedRowsCollection : ReadOnlyCollection<GridViewRowInfo>
    {
        internal GridViewSelectedRowsCollection(IList<GridViewRowInfo> rows) : base(rows)
        {
        }
    }

    /// <summary>A column made for one public property of the bound items.</summary>
    public class GridViewDataColumn
    {
        private string _headerText;
        private bool _isVisible = true;
        private string _formatString = string.Empty;
        private bool _readOnly;

        internal GridViewDataColumn(PropertyInfo property)
        {
            Property = property;
            Name = FieldName = _headerText = property.Name;
        }

        internal PropertyInfo Property { get; }
        internal RadGridView Owner { get; set; }
        internal DataGridViewColumn Inner { get; set; }
        internal Control FilterEditor { get; set; }

        public string Name { get; }

        public string FieldName { get; }

        public string HeaderText
        {
            get { return _headerText; }
            set { _headerText = value; Owner?.ApplyColumn(this); }
        }

        public bool IsVisible
        {
            get { return _isVisible; }
            set { _isVisible = value; Owner?.ApplyColumn(this); }
        }

        /// <summary>A composite format such as "{0: dd/MM/yyyy}", applied to the shown values.</summary>
        public string FormatString
        {
            get { return _formatString; }
            set { _formatString = value ?? string.Empty; Owner?.ApplyColumn(this); }
        }

        public bool ReadOnly
        {
            get { return _readOnly; }
            set { _readOnly = value; Owner?.ApplyColumn(this); }
        }

        internal object GetValue(object item) => item == null ? null : Property.GetValue(item, null);

        /// <summary>The text shown in a cell for the given value.</summary>
        internal string FormatValue(object value)
        {
            if (value == null)
            {
                return string.Empty;
            }
            if (!string.IsNullOrEmpty(FormatString))
            {
                try
                {
                    return string.Format(CultureInfo.CurrentCulture, FormatString, value);
                }
                catch (FormatException)
                {
                }
            }
            return Convert.ToString(value, CultureInfo.CurrentCulture);
        }

        /// <summary>Case-insensitive "contains" on the shown text.</summary>
        internal virtual bool Matches(object value, string filter)
        {
            return FormatValue(value).IndexOf(filter, StringComparison.CurrentCultureIgnoreCase) >= 0;
        }
    }

    public class GridViewDateTimeColumn : GridViewDataColumn
    {
        internal GridViewDateTimeColumn(PropertyInfo property) : base(property)
        {
        }

        public GridViewTimeFilteringMode FilteringMode { get; set; } = GridViewTimeFilteringMode.All;

        internal override bool Matches(object value, string filter)
        {
            if (base.Matches(value, filter))
            {
                return true;
            }
            if (FilteringMode != GridViewTimeFilteringMode.Date || !(value is DateTime date))
            {
                return false;
            }
            // On the day only: the typed text against dd.MM.yyyy, or a typed date against the day.
            return date.ToString("dd.MM.yyyy", CultureInfo.InvariantCulture).Contains(filter.Trim())
                || (DateTime.TryParse(filter, CultureInfo.CurrentCulture, DateTimeStyles.None, out DateTime typed) && typed.Date == date.Date);
        }
    }

    public class GridViewCheckBoxColumn : GridViewDataColumn
    {
        internal GridViewCheckBoxColumn(PropertyInfo property) : base(property)
        {
        }
    }

    public class GridViewColumnCollection : ReadOnlyCollection<GridViewDataColumn>
    {
        internal GridViewColumnCollection(IList<GridViewDataColumn> columns) : base(columns)
        {
        }

        /// <summary>The column with this Name, or null.</summary>
        public GridViewDataColumn this[string name] => this.FirstOrDefault(c => c.Name == name);
    }

    /// <summary>The grid's settings (RadGridView.MasterTemplate).</summary>
    public class GridViewTemplate : ISupportInitialize
    {
        private readonly RadGridView _owner;
        private bool _allowRowResize = true;
        private bool _enableFiltering;
        private GridViewAutoSizeColumnsMode _autoSizeColumnsMode;

        internal GridViewTemplate(RadGridView owner)
        {
            _owner = owner;
        }

        /// <summary>Stored only: the stand-in has no new-row line.</summary>
        public bool AllowAddNewRow { get; set; } = true;

        /// <summary>Stored only: the stand-in never deletes rows.</summary>
        public bool AllowDeleteRow { get; set; } = true;

        /// <summary>When true, check-box cells of columns that are not ReadOnly can be ticked; the
        /// value is written back to the bound object. Other cells stay read-only.</summary>
        public bool AllowEditRow { get; set; } = true;

        public bool AllowRowResize
        {
            get { return _allowRowResize; }
            set { _allowRowResize = value; _owner.ApplyTemplate(); }
        }

        /// <summary>Shows the filter row: one box per visible column, above the grid.</summary>
        public bool EnableFiltering
        {
            get { return _enableFiltering; }
            set { _enableFiltering = value; _owner.ApplyTemplate(); _owner.LoadRows(); }
        }

        /// <summary>Stored only: the stand-in does not group.</summary>
        public bool EnableGrouping { get; set; } = true;

        public GridViewAutoSizeColumnsMode AutoSizeColumnsMode
        {
            get { return _autoSizeColumnsMode; }
            set { _autoSizeColumnsMode = value; _owner.ApplyTemplate(); }
        }

        public TableViewDefinition ViewDefinition { get; set; } = new TableViewDefinition();

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RadGridView : UserControl, ISupportInitialize
    {
        private readonly GridView _view;
        private readonly Panel _filterPanel;
        private readonly List<GridViewDataColumn> _columns = new List<GridViewDataColumn>();
        private List<object> _items = new List<object>();
        private Type _itemType;
        private object _dataSource;

        public RadGridView()
        {
            _view = new GridView
            {
                Dock = DockStyle.Fill,
                ReadOnly = true,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                AllowUserToOrderColumns = false,
                RowHeadersVisible = false,
                MultiSelect = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect
            };
            _filterPanel = new Panel { Dock = DockStyle.Top, Height = new TextBox().PreferredHeight, Visible = false };
            // The panel is added last so it is docked first, on top of the filling grid.
            Controls.Add(_view);
            Controls.Add(_filterPanel);

            MasterTemplate = new GridViewTemplate(this);
            Columns = new GridViewColumnCollection(_columns);
            Rows = new GridViewRowCollection(_view);

            _view.CellFormatting += View_CellFormatting;
            _view.CellClick += View_CellClick;
            _view.SortCompare += View_SortCompare;
            _view.ColumnWidthChanged += (s, e) => LayoutFilters();
            _view.Scroll += (s, e) => LayoutFilters();
            _view.SizeChanged += (s, e) => { FillColumns(); LayoutFilters(); };
            _view.VerticalBar.VisibleChanged += (s, e) => { FillColumns(); LayoutFilters(); };
            VisibleChanged += (s, e) => { FillColumns(); LayoutFilters(); };
        }

        public GridViewTemplate MasterTemplate { get; }

        public GridViewColumnCollection Columns { get; }

        public GridViewRowCollection Rows { get; }

        public GridViewSelectedRowsCollection SelectedRows =>
            new GridViewSelectedRowsCollection(_view.SelectedRows.Cast<DataGridViewRow>().OrderBy(r => r.Index).Select(r => (GridViewRowInfo)r.Tag).ToList());

        public GridViewRowInfo CurrentRow => _view.CurrentRow?.Tag as GridViewRowInfo;

        public bool MultiSelect
        {
            get { return _view.MultiSelect; }
            set { _view.MultiSelect = value; }
        }

        public event GridViewCellEventHandler CellClick;

        /// <summary>
        /// A list (any enumerable) of objects. Binding makes one column per public property, in
        /// property order; binding again with items of the same type keeps the columns, their
        /// settings and the typed filters.
        /// </summary>
        public object DataSource
        {
            get { return _dataSource; }
            set
            {
                _dataSource = value;
                _items = (value as IEnumerable)?.Cast<object>().ToList() ?? new List<object>();
                Type itemType = value == null ? null : GetItemType(value, _items);
                if (itemType != _itemType || itemType == null)
                {
                    _itemType = itemType;
                    CreateColumns();
                }
                LoadRows();
            }
        }

        /// <summary>All bound items, whatever the filter (used by the export).</summary>
        internal IList<object> Items => _items;

        private static Type GetItemType(object source, List<object> items)
        {
            Type enumerable = source.GetType().GetInterfaces()
                .FirstOrDefault(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IEnumerable<>));
            Type type = enumerable?.GetGenericArguments()[0];
            return type != null && type != typeof(object) ? type : items.FirstOrDefault()?.GetType();
        }

        private void CreateColumns()
        {
            _view.Rows.Clear();
            _view.Columns.Clear();
            _filterPanel.Controls.Clear();
            _columns.Clear();
            if (_itemType == null)
            {
                ApplyTemplate();
                return;
            }
            foreach (PropertyInfo property in _itemType.GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (!property.CanRead || property.GetIndexParameters().Length > 0)
                {
                    continue;
                }
                Type type = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
                GridViewDataColumn column;
                DataGridViewColumn inner;
                Control editor;
                if (type == typeof(bool))
                {
                    column = new GridViewCheckBoxColumn(property);
                    inner = new DataGridViewCheckBoxColumn();
                    // Indeterminate means "no filter"; ticked or not narrows to that value.
                    var check = new CheckBox { ThreeState = true, CheckState = CheckState.Indeterminate, CheckAlign = System.Drawing.ContentAlignment.MiddleCenter };
                    check.CheckStateChanged += (s, e) => LoadRows();
                    editor = check;
                }
                else
                {
                    // Every type other than bool and DateTime gets a plain GridViewDataColumn in
                    // this stub. Telerik's column auto-generation makes typed columns, such as
                    // GridViewTextBoxColumn for strings or GridViewDecimalColumn for numbers.
                    column = type == typeof(DateTime) ? new GridViewDateTimeColumn(property) : new GridViewDataColumn(property);
                    inner = new DataGridViewTextBoxColumn();
                    var box = new TextBox();
                    box.TextChanged += (s, e) => LoadRows();
                    editor = box;
                }
                inner.Name = property.Name;
                inner.SortMode = DataGridViewColumnSortMode.Automatic;
                column.Inner = inner;
                column.FilterEditor = editor;
                column.Owner = this;
                _view.Columns.Add(inner);
                _filterPanel.Controls.Add(editor);
                _columns.Add(column);
                ApplyColumn(column);
            }
            ApplyTemplate();
        }

        internal void ApplyColumn(GridViewDataColumn column)
        {
            column.Inner.HeaderText = column.HeaderText;
            column.Inner.Visible = column.IsVisible;
            _view.InvalidateColumn(column.Inner.Index);
            FillColumns();
            LayoutFilters();
        }

        internal void ApplyTemplate()
        {
            _view.AllowUserToResizeRows = MasterTemplate.AllowRowResize;
            _filterPanel.Visible = MasterTemplate.EnableFiltering && _columns.Count > 0;
            FillColumns();
            LayoutFilters();
        }

        /// <summary>
        /// In Fill mode the visible columns share the grid's width equally (done here, as Mono's
        /// DataGridView does not fill).
        /// </summary>
        private void FillColumns()
        {
            List<GridViewDataColumn> visible = _columns.Where(c => c.IsVisible).ToList();
            if (MasterTemplate.AutoSizeColumnsMode != GridViewAutoSizeColumnsMode.Fill || visible.Count == 0)
            {
                return;
            }
            int width = _view.ClientSize.Width - (_view.BorderStyle == BorderStyle.None ? 0 : 2)
                - (_view.VerticalBar.Visible ? SystemInformation.VerticalScrollBarWidth : 0);
            for (int i = 0; i < visible.Count; i++)
            {
                visible[i].Inner.Width = Math.Max(20, width / visible.Count + (i < width % visible.Count ? 1 : 0));
            }
        }

        /// <summary>Fills the grid with the bound items that pass the filter row, keeping the sort.</summary>
        internal void LoadRows()
        {
            DataGridViewColumn sorted = _view.SortedColumn;
            SortOrder order = _view.SortOrder;
            object current = CurrentRow?.DataBoundItem;
            _view.Rows.Clear();
            var rows = new List<DataGridViewRow>();
            foreach (object item in _items)
            {
                if (!PassesFilter(item))
                {
                    continue;
                }
                var row = new DataGridViewRow { Tag = new GridViewRowInfo(item) };
                row.CreateCells(_view);
                for (int i = 0; i < _columns.Count; i++)
                {
                    row.Cells[i].Value = _columns[i].GetValue(item);
                }
                rows.Add(row);
            }
            _view.Rows.AddRange(rows.ToArray());
            if (sorted != null && order != SortOrder.None)
            {
                _view.Sort(sorted, order == SortOrder.Ascending ? ListSortDirection.Ascending : ListSortDirection.Descending);
            }
            // The current row stays current when it is still shown.
            DataGridViewColumn first = _view.Columns.GetFirstColumn(DataGridViewElementStates.Visible);
            DataGridViewRow keep = _view.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => ((GridViewRowInfo)r.Tag).DataBoundItem == current);
            if (keep != null && first != null)
            {
                _view.CurrentCell = keep.Cells[first.Index];
            }
            FillColumns();
            LayoutFilters();
        }

        private bool PassesFilter(object item)
        {
            if (!MasterTemplate.EnableFiltering)
            {
                return true;
            }
            foreach (GridViewDataColumn column in _columns)
            {
                if (!column.IsVisible)
                {
                    continue;
                }
                object value = column.GetValue(item);
                if (column.FilterEditor is CheckBox check)
                {
                    if (check.CheckState != CheckState.Indeterminate && (value is bool b && b) != check.Checked)
                    {
                        return false;
                    }
                }
                else if (column.FilterEditor.Text.Length > 0 && !column.Matches(value, column.FilterEditor.Text))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>Puts each filter box under its column, following widths and scrolling.</summary>
        private void LayoutFilters()
        {
            if (!MasterTemplate.EnableFiltering)
            {
                return;
            }
            int x = (_view.BorderStyle == BorderStyle.None ? 0 : 1) - _view.HorizontalScrollingOffset;
            foreach (GridViewDataColumn column in _columns)
            {
                if (!column.IsVisible)
                {
                    column.FilterEditor.Visible = false;
                    continue;
                }
                int width = column.Inner.Width;
                column.FilterEditor.SetBounds(x, 0, width, _filterPanel.Height);
                column.FilterEditor.Visible = true;
                x += width;
            }
        }

        private void View_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0 || e.ColumnIndex >= _columns.Count || _columns[e.ColumnIndex] is GridViewCheckBoxColumn)
            {
                return;
            }
            e.Value = _columns[e.ColumnIndex].FormatValue(e.Value);
            e.FormattingApplied = true;
        }

        private void View_SortCompare(object sender, DataGridViewSortCompareEventArgs e)
        {
            e.SortResult = Comparer.Default.Compare(e.CellValue1, e.CellValue2);
            e.Handled = true;
        }

        private void View_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && e.ColumnIndex < _columns.Count)
            {
                GridViewDataColumn column = _columns[e.ColumnIndex];
                if (column is GridViewCheckBoxColumn && MasterTemplate.AllowEditRow && !column.ReadOnly && column.Property.CanWrite)
                {
                    // The tick goes to the bound object first, then the cell shows it.
                    DataGridViewCell cell = _view.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    bool ticked = !(cell.Value is bool b && b);
                    column.Property.SetValue(((GridViewRowInfo)_view.Rows[e.RowIndex].Tag).DataBoundItem, ticked, null);
                    cell.Value = ticked;
                }
            }
            CellClick?.Invoke(this, new GridViewCellEventArgs(e.RowIndex, e.ColumnIndex));
        }

        public void BeginInit() { }
        public void EndInit() { }

        private sealed class GridView : DataGridView
        {
            public ScrollBar VerticalBar => VerticalScrollBar;
        }
    }
}
