// Stand-in for the Infragistics WinForms grid and combo (Infragistics.Win.UltraWinGrid): UltraGrid on a DataGridView, UltraCombo on a ComboBox, and their layout objects.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    /// <summary>
    /// UltraGrid wraps a DataGridView and UltraCombo a ComboBox, and each has its own
    /// UltraGridLayout whose first band is rebuilt from the bound list's keys. UltraGrid then
    /// attaches each layout column to the DataGridView column at the same index, so Hidden, Width,
    /// Caption and VisiblePosition reach the grid whether they are set before or after binding.
    /// Building the layout waits until the DataGridView has made its columns, and each new binding
    /// clears the current cell. UltraCombo remembers the value last chosen and selects it again
    /// after every rebinding, matching items by their ValueMember text.
    /// </summary>
    public enum AllowColMoving { Default, NotAllowed, WithinBand }
    public enum AllowColSizing { Default, None, WithinBand }
    public enum CellClickAction { Default, Edit, RowSelect, CellSelect }
    public enum HeaderClickAction { Default, Select, SortSingle, SortMulti }
    public enum RowSelectorNumberStyle { Default, None, RowIndex }
    public enum ViewStyleBand { Default, Vertical, OutlookGroupBy }

    public delegate void InitializeLayoutEventHandler(object sender, InitializeLayoutEventArgs e);
    public delegate void DoubleClickRowEventHandler(object sender, DoubleClickRowEventArgs e);

    public class InitializeLayoutEventArgs : EventArgs
    {
        public InitializeLayoutEventArgs(UltraGridLayout layout) { Layout = layout; }
        public UltraGridLayout Layout { get; }
    }

    public class DoubleClickRowEventArgs : EventArgs
    {
        public DoubleClickRowEventArgs(UltraGridRow row) { Row = row; }
        public UltraGridRow Row { get; }
    }

    // A column of the layout. Once attached to a DataGridView column, its settings apply to it at once.
    public class UltraGridColumn
    {
        private bool hidden;
        private int width;

        public UltraGridColumn(string key, int index)
        {
            Key = key;
            Header = new UltraGridColumnHeader(this);
        }

        public string Key { get; }
        public UltraGridColumnHeader Header { get; }
        internal DataGridViewColumn GridColumn { get; private set; }

        public bool Hidden
        {
            get { return hidden; }
            set { hidden = value; if (GridColumn != null) GridColumn.Visible = !value; }
        }

        public int Width
        {
            get { return GridColumn != null ? GridColumn.Width : width; }
            set { width = value; if (GridColumn != null && value > 0) GridColumn.Width = value; }
        }

        internal void Attach(DataGridViewColumn gridColumn)
        {
            GridColumn = gridColumn;
            if (gridColumn == null) return;
            gridColumn.Visible = !hidden;
            if (width > 0) gridColumn.Width = width;
            Header.Apply();
        }
    }

    public class UltraGridColumnHeader
    {
        private readonly UltraGridColumn column;
        private string caption;
        private int visiblePosition = -1;

        internal UltraGridColumnHeader(UltraGridColumn column) { this.column = column; }

        public string Caption
        {
            get { return caption ?? column.Key; }
            set { caption = value; Apply(); }
        }

        public int VisiblePosition
        {
            get { return visiblePosition; }
            set { visiblePosition = value; Apply(); }
        }

        internal void Apply()
        {
            DataGridViewColumn gridColumn = column.GridColumn;
            if (gridColumn == null || gridColumn.DataGridView == null) return;
            if (caption != null) gridColumn.HeaderText = caption;
            if (visiblePosition >= 0) gridColumn.DisplayIndex = Math.Min(visiblePosition, gridColumn.DataGridView.Columns.Count - 1);
        }
    }

    public class ColumnsCollection : Collection<UltraGridColumn>
    {
        public UltraGridColumn this[string key]
        {
            get
            {
                UltraGridColumn column = Find(key);
                if (column == null) throw new ArgumentException("No column with key '" + key + "'.");
                return column;
            }
        }

        public void AddRange(object[] columns)
        {
            foreach (UltraGridColumn column in columns) Add(column);
        }

        internal UltraGridColumn Find(string key)
        {
            foreach (UltraGridColumn column in this)
            {
                if (column.Key == key) return column;
            }
            return null;
        }
    }

    public class UltraGridBand
    {
        public UltraGridBand(string key, int parentIndex) { Key = key; }
        public string Key { get; }
        public ColumnsCollection Columns { get; } = new ColumnsCollection();
        /// <summary>
        /// Only stored here: the DataGridView keeps its column headers when this is false, unlike
        /// Infragistics, where false hides the band's column headers.
        /// </summary>
        public bool ColHeadersVisible { get; set; } = true;
        public string SummaryFooterCaption { get; set; }
    }

    public class BandsCollection : Collection<UltraGridBand>
    {
    }

    public class GroupByBox
    {
        public UIElementBorderStyle BorderStyle { get; set; }
        public string Prompt { get; set; }
    }

    public class AddNewBox
    {
        public string Prompt { get; set; }
    }

    public class CheckedListSettings
    {
        public string CheckStateMember { get; set; }
    }

    // Only CellClickAction and AllowUpdate have an effect (on UltraGrid: read-only cells, row selection).
    public class UltraGridOverride
    {
        private CellClickAction cellClickAction;
        private DefaultableBoolean allowUpdate;
        internal Action Changed;

        public Appearance ActiveCellAppearance { get; set; }
        public Appearance ActiveRowAppearance { get; set; }
        public AllowColMoving AllowColMoving { get; set; }
        public AllowColSizing AllowColSizing { get; set; }
        public DefaultableBoolean AllowDelete { get; set; }
        public DefaultableBoolean AllowGroupBy { get; set; }
        public UIElementBorderStyle BorderStyleCell { get; set; }
        public UIElementBorderStyle BorderStyleRow { get; set; }
        public Appearance CardAreaAppearance { get; set; }
        public Appearance CellAppearance { get; set; }
        public Appearance GroupByRowAppearance { get; set; }
        public HeaderClickAction HeaderClickAction { get; set; }
        public HeaderStyle HeaderStyle { get; set; }
        public Appearance RowAppearance { get; set; }
        public RowSelectorNumberStyle RowSelectorNumberStyle { get; set; }
        public int RowSelectorWidth { get; set; }
        public Appearance SummaryFooterCaptionAppearance { get; set; }
        public DefaultableBoolean SummaryFooterCaptionVisible { get; set; }
        public Appearance TemplateAddRowPromptAppearance { get; set; }
        public string NullText { get; set; }

        public CellClickAction CellClickAction
        {
            get { return cellClickAction; }
            set { cellClickAction = value; Changed?.Invoke(); }
        }

        public DefaultableBoolean AllowUpdate
        {
            get { return allowUpdate; }
            set { allowUpdate = value; Changed?.Invoke(); }
        }
    }

    public class UltraGridLayout
    {
        public UltraGridLayout() { Bands.Add(new UltraGridBand("", -1)); }

        /// <summary>
        /// Apart from Override and the bands, the layout's settings are only stored and change
        /// nothing on screen, whereas Infragistics applies them to the grid.
        /// </summary>
        public Appearance Appearance { get; set; } = new Appearance();
        public UIElementBorderStyle BorderStyle { get; set; }
        public GroupByBox GroupByBox { get; } = new GroupByBox();
        public AddNewBox AddNewBox { get; } = new AddNewBox();
        public int MaxColScrollRegions { get; set; }
        public int MaxRowScrollRegions { get; set; }
        public ViewStyleBand ViewStyleBand { get; set; }
        public UltraGridOverride Override { get; } = new UltraGridOverride();
        public BandsCollection Bands { get; } = new BandsCollection();

        // The designer's bands: their columns give the settings for bound columns of the same key.
        public BandsCollection BandsSerializer { get; } = new BandsCollection();

        // Fills Bands[0].Columns with one column per key, reusing the previous or the designer's column of that key.
        internal void RebuildColumns(List<string> keys)
        {
            ColumnsCollection columns = Bands[0].Columns;
            List<UltraGridColumn> previous = new List<UltraGridColumn>(columns);
            columns.Clear();
            foreach (string key in keys)
            {
                UltraGridColumn column = previous.Find(c => c.Key == key);
                foreach (UltraGridBand band in BandsSerializer) column = column ?? band.Columns.Find(key);
                columns.Add(column ?? new UltraGridColumn(key, columns.Count));
            }
            foreach (UltraGridColumn column in previous)
            {
                if (!columns.Contains(column)) column.Attach(null);
            }
        }
    }

    public class UltraGridCell
    {
        internal UltraGridCell(object value) { Value = value; }
        public object Value { get; }
    }

    public class CellsCollection
    {
        private readonly DataGridViewRow row;

        internal CellsCollection(DataGridViewRow row) { this.row = row; }

        // Read from the bound record, so hidden columns work and DBNull stays DBNull.
        public UltraGridCell this[string key]
        {
            get
            {
                DataRowView record = row.DataBoundItem as DataRowView;
                return new UltraGridCell(record != null ? record[key] : row.Cells[key].Value);
            }
        }
    }

    public class UltraGridRow
    {
        internal UltraGridRow(DataGridViewRow row) { Cells = new CellsCollection(row); }
        public CellsCollection Cells { get; }
    }

    // Never produced: the stand-in grid does not group rows.
    public class UltraGridGroupByRow : UltraGridRow
    {
        internal UltraGridGroupByRow(DataGridViewRow row) : base(row) { }
    }

    // A caption label over a DataGridView. No row is active until the user clicks one.
    public class UltraGrid : UserControl, ISupportInitialize
    {
        private readonly Label caption = new Label { Dock = DockStyle.Top, TextAlign = ContentAlignment.MiddleCenter, Visible = false,
            BackColor = SystemColors.ActiveCaption, ForeColor = SystemColors.ActiveCaptionText };
        private readonly DataGridView grid = new DataGridView { Dock = DockStyle.Fill, AllowUserToAddRows = false, AllowUserToDeleteRows = false };
        private object dataSource;
        private bool layoutPending;

        public UltraGrid()
        {
            grid.DataBindingComplete += GridDataBindingComplete;
            grid.CellDoubleClick += GridCellDoubleClick;
            grid.MouseClick += GridMouseClick;
            grid.MouseDoubleClick += GridMouseDoubleClick;
            Controls.Add(grid);
            Controls.Add(caption);
            DisplayLayout.Override.Changed = ApplyOverride;
        }

        public event InitializeLayoutEventHandler InitializeLayout;
        public event DoubleClickRowEventHandler DoubleClickRow;

        public UltraGridLayout DisplayLayout { get; } = new UltraGridLayout();

        // A new source is bound at once.
        public object DataSource
        {
            get { return dataSource; }
            set
            {
                if (value == dataSource) return;
                dataSource = value;
                layoutPending = true;
                grid.DataSource = value;
                BuildLayout();
                ClearActiveRow();
            }
        }

        public UltraGridRow ActiveRow
        {
            get
            {
                DataGridViewRow row = grid.CurrentRow;
                return row == null || row.Index < 0 || grid.CurrentCell == null ? null : new UltraGridRow(row);
            }
        }

        // The DataSource is bound as soon as it is set; this only makes no row active.
        public void DataBind()
        {
            ClearActiveRow();
        }

        // Ends a pending cell edit and commits it to the data source.
        public void UpdateData()
        {
            grid.EndEdit();
            if (grid.DataSource != null && grid.BindingContext != null) grid.BindingContext[grid.DataSource, grid.DataMember].EndCurrentEdit();
        }

        public void BeginInit() { }
        public void EndInit() { }

        // Under Mono the DataGridView binds again when it gets a BindingContext and makes row 0 current.
        protected override void OnBindingContextChanged(EventArgs e)
        {
            base.OnBindingContextChanged(e);
            BuildLayout();
            ClearActiveRow();
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            caption.Text = Text;
            caption.Visible = !string.IsNullOrEmpty(Text);
        }

        // Runs once the DataGridView has made its columns (it needs a BindingContext for that).
        private void BuildLayout()
        {
            if (!layoutPending || (dataSource != null && grid.Columns.Count == 0)) return;
            layoutPending = false;
            List<string> keys = new List<string>();
            foreach (DataGridViewColumn gridColumn in grid.Columns) keys.Add(gridColumn.DataPropertyName);
            DisplayLayout.RebuildColumns(keys);
            for (int i = 0; i < keys.Count; i++) DisplayLayout.Bands[0].Columns[i].Attach(grid.Columns[i]);
            ApplyOverride();
            if (dataSource != null && InitializeLayout != null) InitializeLayout(this, new InitializeLayoutEventArgs(DisplayLayout));
        }

        private void ApplyOverride()
        {
            bool rowSelect = DisplayLayout.Override.CellClickAction == CellClickAction.RowSelect;
            grid.ReadOnly = rowSelect || DisplayLayout.Override.AllowUpdate == DefaultableBoolean.False;
            grid.SelectionMode = rowSelect ? DataGridViewSelectionMode.FullRowSelect : DataGridViewSelectionMode.RowHeaderSelect;
        }

        private void ClearActiveRow()
        {
            grid.CurrentCell = null;
            grid.ClearSelection();
        }

        private void GridDataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            BuildLayout();
            if (e.ListChangedType == ListChangedType.Reset) ClearActiveRow();
        }

        // Mono's DataGridView raises no cell or row-header event for a row selector, so the mouse events are used.
        private void GridMouseClick(object sender, MouseEventArgs e)
        {
            int row = RowSelectorAt(e.Location);
            if (row < 0) return;
            foreach (DataGridViewCell cell in grid.Rows[row].Cells)
                if (cell.Visible) { grid.CurrentCell = cell; break; }
        }

        private void GridMouseDoubleClick(object sender, MouseEventArgs e)
        {
            int row = RowSelectorAt(e.Location);
            if (row >= 0) GridCellDoubleClick(sender, new DataGridViewCellEventArgs(-1, row));
        }

        private int RowSelectorAt(Point location)
        {
            DataGridView.HitTestInfo hit = grid.HitTest(location.X, location.Y);
            return hit.Type == DataGridViewHitTestType.RowHeader ? hit.RowIndex : -1;
        }

        private void GridCellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && DoubleClickRow != null) DoubleClickRow(this, new DoubleClickRowEventArgs(new UltraGridRow(grid.Rows[e.RowIndex])));
        }
    }

    // A ComboBox over the rows of its DataSource. Value is the chosen row's ValueMember value, or null.
    public class UltraCombo : ComboBox, ISupportInitialize
    {
        private object chosen;
        private int rebinding;

        public UltraCombo() { DropDownStyle = ComboBoxStyle.DropDown; }

        public Appearance Appearance { get; set; } = new Appearance();
        public EmbeddableElementDisplayStyle DisplayStyle { get; set; }
        public CheckedListSettings CheckedListSettings { get; } = new CheckedListSettings();
        /// <summary>
        /// Its columns are rebuilt from the data source but never shown: the drop-down lists only
        /// the DisplayMember text of each row, unlike the Infragistics combo, which drops down a
        /// grid of columns.
        /// </summary>
        public UltraGridLayout DisplayLayout { get; } = new UltraGridLayout();

        // Values are compared as text; null, DBNull, "" or a value not in the list choose no row.
        public object Value
        {
            get { return SelectedIndex < 0 ? null : SelectedValue; }
            set { chosen = value; ShowChoice(); }
        }

        public void BeginInit() { }
        public void EndInit() { }

        // WinForms selects the first row whenever the list is bound (under Mono also when ValueMember or
        // DisplayMember is set); these put back the chosen row instead.
        protected override void OnDataSourceChanged(EventArgs e)
        {
            Rebind(() => base.OnDataSourceChanged(e));
            List<string> keys = new List<string>();
            if (DataSource != null)
            {
                foreach (PropertyDescriptor property in ListBindingHelper.GetListItemProperties(DataSource)) keys.Add(property.Name);
            }
            DisplayLayout.RebuildColumns(keys);
        }

        protected override void OnBindingContextChanged(EventArgs e) { Rebind(() => base.OnBindingContextChanged(e)); }
        protected override void OnValueMemberChanged(EventArgs e) { Rebind(() => base.OnValueMemberChanged(e)); }
        protected override void OnDisplayMemberChanged(EventArgs e) { Rebind(() => base.OnDisplayMemberChanged(e)); }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            if (rebinding == 0) chosen = Value;
            base.OnSelectedIndexChanged(e);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            if (rebinding == 0 && SelectedIndex < 0) chosen = null;
            base.OnTextChanged(e);
        }

        // Selects the row (-1: none). Under Mono, unselecting moves the CurrencyManager to row 0,
        // which selects that row again; the second try then sticks.
        internal void SelectRow(int index)
        {
            SelectedIndex = index;
            if (SelectedIndex != index) SelectedIndex = index;
        }

        private void Rebind(Action baseCall)
        {
            rebinding++;
            try
            {
                baseCall();
            }
            finally
            {
                rebinding--;
            }
            ShowChoice();
        }

        private void ShowChoice()
        {
            int index = -1;
            string wanted = Convert.ToString(chosen);
            for (int i = 0; wanted != "" && i < Items.Count && index < 0; i++)
            {
                if (Convert.ToString(FilterItemOnProperty(Items[i], ValueMember)) == wanted) index = i;
            }
            if (index < 0 && DataManager != null) chosen = null;
            rebinding++;
            SelectRow(index);
            Text = index < 0 ? "" : GetItemText(Items[index]);
            rebinding--;
        }
    }
}
