// Stand-in for Telerik UI for WinForms: RadForm and the simple Rad* editors, built on the
// System.Windows.Forms controls they resemble. Every one is ISupportInitialize, as designer
// files cast them and call BeginInit/EndInit.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Reflection;
using System.Windows.Forms;

namespace Telerik.WinControls
{
    /// <summary>The root element of a Rad control; only carries the shape flag.</summary>
    public class RootRadElement
    {
        /// <summary>Whether the element's shape clips the control; without a shape (as here) nothing is clipped.</summary>
        public bool ApplyShapeToControl { get; set; }
    }
}

namespace Telerik.WinControls.UI
{
    public class RadForm : Form, ISupportInitialize
    {
        public RootRadElement RootElement { get; } = new RootRadElement();

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RadLabel : Label, ISupportInitialize
    {
        public RadLabel() { AutoSize = true; }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RadButton : Button, ISupportInitialize
    {
        public ContentAlignment TextAlignment
        {
            get { return TextAlign; }
            set { TextAlign = value; }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RadTextBox : TextBox, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RadCheckBox : CheckBox, ISupportInitialize
    {
        public RadCheckBox() { AutoSize = true; }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RadPanel : Panel, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RadGroupBox : GroupBox, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A date picker that can be empty: the check box unticked means no date.</summary>
    public class RadDateTimePicker : DateTimePicker, ISupportInitialize
    {
        public RadDateTimePicker()
        {
            ShowCheckBox = true;
            Format = DateTimePickerFormat.Custom;
            UpdateFormat();
        }

        /// <summary>Null when the check box is unticked; shown empty then.</summary>
        public DateTime? NullableValue
        {
            get { return Checked ? Value : (DateTime?)null; }
            set
            {
                if (value.HasValue)
                {
                    Value = value.Value;
                    Checked = true;
                }
                else
                {
                    Checked = false;
                }
                UpdateFormat();
            }
        }

        protected override void OnValueChanged(EventArgs eventargs)
        {
            UpdateFormat();
            base.OnValueChanged(eventargs);
        }

        protected override void OnMouseUp(MouseEventArgs mevent)
        {
            // Ticking or unticking the check box changes no value, so the format follows here too.
            base.OnMouseUp(mevent);
            UpdateFormat();
        }

        private void UpdateFormat()
        {
            // The short date, or a blank for an unticked picker instead of a stale date. Only the
            // custom format changes: changing Format makes Mono recreate the window.
            CustomFormat = Checked ? CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern : " ";
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>An entry of RadDropDownList; DataBoundItem is the object it was made from.</summary>
    public class RadListDataItem
    {
        internal RadListDataItem(object dataBoundItem, RadDropDownList owner)
        {
            DataBoundItem = dataBoundItem;
            _owner = owner;
        }

        private readonly RadDropDownList _owner;

        public object DataBoundItem { get; }

        public string Text => Convert.ToString(RadDropDownList.GetMember(DataBoundItem, _owner.DisplayMember), CultureInfo.CurrentCulture);

        public object Value => RadDropDownList.GetMember(DataBoundItem, _owner.ValueMember);

        public override string ToString() => Text;
    }

    /// <summary>
    /// A drop-down list (no free text) bound to any enumerable (a dictionary too): every element
    /// becomes a RadListDataItem, shown by DisplayMember, valued by ValueMember. Binding selects
    /// the first item, as Telerik does.
    /// </summary>
    public class RadDropDownList : ComboBox, ISupportInitialize
    {
        private object _dataSource;
        private string _displayMember = string.Empty;
        private string _valueMember = string.Empty;
        private bool _rebinding;
        private object _lastSelected;
        private int _lastIndex = -1;

        public RadDropDownList()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
        }

        public new event EventHandler SelectedValueChanged;

        public new object DataSource
        {
            get { return _dataSource; }
            set { _dataSource = value; Rebind(); }
        }

        public new string DisplayMember
        {
            get { return _displayMember; }
            set { _displayMember = value ?? string.Empty; Rebind(); }
        }

        public new string ValueMember
        {
            get { return _valueMember; }
            set { _valueMember = value ?? string.Empty; Rebind(); }
        }

        public new RadListDataItem SelectedItem => base.SelectedItem as RadListDataItem;

        public new object SelectedValue
        {
            get { return SelectedItem?.Value; }
            set
            {
                for (int i = 0; i < Items.Count; i++)
                {
                    if (Equals(((RadListDataItem)Items[i]).Value, value))
                    {
                        SelectedIndex = i;
                        return;
                    }
                }
                SelectedIndex = -1;
            }
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (!_rebinding)
            {
                RaiseIfChanged();
            }
        }

        private void Rebind()
        {
            // Items are rebuilt so their texts follow DisplayMember; the selection is kept by
            // position, and the event fires only when the selected object really changed.
            int index = SelectedIndex;
            _rebinding = true;
            try
            {
                BeginUpdate();
                Items.Clear();
                if (_dataSource is IEnumerable source)
                {
                    foreach (object element in source)
                    {
                        Items.Add(new RadListDataItem(element, this));
                    }
                }
                SelectedIndex = Items.Count == 0 ? -1 : (index >= 0 && index < Items.Count ? index : 0);
            }
            finally
            {
                EndUpdate();
                _rebinding = false;
            }
            RaiseIfChanged();
        }

        private void RaiseIfChanged()
        {
            object current = SelectedItem?.DataBoundItem;
            if (SelectedIndex != _lastIndex || !Equals(current, _lastSelected))
            {
                _lastIndex = SelectedIndex;
                _lastSelected = current;
                SelectedValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        internal static object GetMember(object item, string member)
        {
            if (item == null || string.IsNullOrEmpty(member))
            {
                return item;
            }
            PropertyInfo property = item.GetType().GetProperty(member);
            return property != null ? property.GetValue(item, null) : item;
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
