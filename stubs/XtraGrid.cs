// Stand-in for the DevExpress GridControl and GridView, which are not available here: a WinForms
// DataGridView that lists the items of DataSource in the columns of its main view when it is first
// shown and when asked to refresh, writes a committed check back into the item and raises the
// view's events. Only the members that the GUI component uses are present; options and appearance
// are plain values.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    /// <summary>The items of DataSource are read when the grid is first shown and on RefreshDataSource.</summary>
    public class GridControl : DataGridView
    {
        private object mDataSource;
        private bool mLoaded;
        private bool mFilling;

        public GridControl()
        {
            EmbeddedNavigator = new EmbeddedNavigator();
            RepositoryItems = new List<RepositoryItem>();
            ViewCollection = new List<BaseView>();
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            AutoGenerateColumns = false;
            AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            RowHeadersVisible = false;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        }

        public event EventHandler Load;

        public new object DataSource
        {
            get { return mDataSource; }
            // In this stub the setter only stores the value, unlike DevExpress, whose grid rebinds
            // at once when a new data source is assigned.
            set { mDataSource = value; }
        }

        public GridView MainView { get; set; }
        public List<RepositoryItem> RepositoryItems { get; private set; }
        public List<BaseView> ViewCollection { get; private set; }
        public EmbeddedNavigator EmbeddedNavigator { get; private set; }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            FillRows();
            if (!mLoaded)
            {
                mLoaded = true;
                Load?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>Lists the data source's items anew; a plain list tells the grid of no change itself.</summary>
        public void RefreshDataSource()
        {
            if (IsHandleCreated)
                FillRows();
        }

        /// <summary>Lists the data source's items in the main view's columns.</summary>
        private void FillRows()
        {
            mFilling = true;
            Rows.Clear();
            Columns.Clear();
            MultiSelect = MainView.OptionsSelection.MultiSelect;
            // This stub shows every column in the view's Columns list, unlike DevExpress, where a
            // column added in code stays hidden until it is made visible.
            foreach (GridColumn column in MainView.Columns)
            {
                DataGridViewColumn gridColumn = column.ColumnEdit is RepositoryItemCheckEdit
                    ? (DataGridViewColumn)new DataGridViewCheckBoxColumn() : new DataGridViewTextBoxColumn();
                gridColumn.Name = column.Name;
                gridColumn.HeaderText = column.Caption;
                gridColumn.MinimumWidth = Math.Max(column.MinWidth, 2);
                gridColumn.ReadOnly = !column.OptionsColumn.AllowFocus;
                gridColumn.FillWeight = gridColumn is DataGridViewCheckBoxColumn ? 30 : 100;
                gridColumn.Tag = column;
                Columns.Add(gridColumn);
            }
            foreach (object item in (IEnumerable)mDataSource ?? new object[0])
            {
                int row = Rows.Add(MainView.Columns.Select(c => ReadField(item, c.FieldName)).ToArray());
                Rows[row].Tag = item;
            }
            mFilling = false;
        }

        private static object ReadField(object item, string fieldName)
        {
            return item.GetType().GetProperty(fieldName).GetValue(item, null);
        }

        /// <summary>A click or key that ticks a check box is reported to its repository item at once.</summary>
        protected override void OnCellContentClick(DataGridViewCellEventArgs e)
        {
            base.OnCellContentClick(e);
            // In this stub the sender passed on is the grid, unlike DevExpress, where a repository
            // item's CheckedChanged comes from the in-place check editor.
            var checkEdit = e.RowIndex < 0 ? null : ColumnOf(Columns[e.ColumnIndex]).ColumnEdit as RepositoryItemCheckEdit;
            if (checkEdit != null)
                checkEdit.RaiseCheckedChanged(this);
        }

        /// <summary>A committed value is written into the row's item, then reported by the view.</summary>
        protected override void OnCellValueChanged(DataGridViewCellEventArgs e)
        {
            base.OnCellValueChanged(e);
            if (mFilling || e.RowIndex < 0)
                return;
            GridColumn column = ColumnOf(Columns[e.ColumnIndex]);
            object value = Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
            object item = Rows[e.RowIndex].Tag;
            item.GetType().GetProperty(column.FieldName).SetValue(item, value, null);
            MainView.RaiseCellValueChanged(new CellValueChangedEventArgs(e.RowIndex, column, value));
        }

        /// <summary>The view hears of a press before the grid changes its selection.</summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            MainView.RaiseMouse(e, true);
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            MainView.RaiseMouse(e, false);
        }

        internal static GridColumn ColumnOf(DataGridViewColumn column)
        {
            return (GridColumn)column.Tag;
        }
    }

    public class EmbeddedNavigator
    {
        public string AccessibleDescription { get; set; }
        public string AccessibleName { get; set; }
        public DefaultBoolean AllowHtmlTextInToolTip { get; set; }
        public AnchorStyles Anchor { get; set; }
        public Image BackgroundImage { get; set; }
        public ImageLayout BackgroundImageLayout { get; set; }
        public ImeMode ImeMode { get; set; }
        public Size MaximumSize { get; set; }
        public NavigatorButtonsTextLocation TextLocation { get; set; }
        public string ToolTip { get; set; }
        public ToolTipIconType ToolTipIconType { get; set; }
        public string ToolTipTitle { get; set; }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class GridColumn
    {
        public GridColumn()
        {
            OptionsColumn = new OptionsColumn();
        }

        public string Caption { get; set; }
        public RepositoryItem ColumnEdit { get; set; }
        public string FieldName { get; set; }
        public int MinWidth { get; set; }
        public string Name { get; set; }
        public OptionsColumn OptionsColumn { get; private set; }
    }

    public class OptionsColumn
    {
        public bool AllowFocus { get; set; } = true;
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public enum ShowFilterPanelMode { Never }

    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);
    public delegate void FocusedColumnChangedEventHandler(object sender, FocusedColumnChangedEventArgs e);

    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value)
        {
            RowHandle = rowHandle;
            Column = column;
            Value = value;
        }

        public int RowHandle { get; private set; }
        public GridColumn Column { get; private set; }
        public object Value { get; private set; }
    }

    public class FocusedColumnChangedEventArgs : EventArgs
    {
    }

    public abstract class BaseView : ISupportInitialize
    {
        public string Name { get; set; }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridView : BaseView
    {
        public GridView()
        {
            Columns = new List<GridColumn>();
            Appearance = new GridViewAppearances();
            OptionsBehavior = new GridOptionsBehavior();
            OptionsCustomization = new GridOptionsCustomization();
            OptionsFilter = new GridOptionsFilter();
            OptionsSelection = new GridOptionsSelection();
            OptionsView = new GridOptionsView();
        }

        public event CellValueChangedEventHandler CellValueChanged;
        public event MouseEventHandler MouseDown;
        public event MouseEventHandler MouseUp;
        // The stand-in has no focused column of its own, so this is never raised.
#pragma warning disable 67
        public event FocusedColumnChangedEventHandler FocusedColumnChanged;
#pragma warning restore 67

        public List<GridColumn> Columns { get; private set; }
        public GridControl GridControl { get; set; }
        public string PaintStyleName { get; set; }
        public int RowHeight { get; set; }
        public int ColumnPanelRowHeight { get; set; }
        public bool DisableCurrencyManager { get; set; }
        public GridViewAppearances Appearance { get; private set; }
        public GridOptionsBehavior OptionsBehavior { get; private set; }
        public GridOptionsCustomization OptionsCustomization { get; private set; }
        public GridOptionsFilter OptionsFilter { get; private set; }
        public GridOptionsSelection OptionsSelection { get; private set; }
        public GridOptionsView OptionsView { get; private set; }

        /// <summary>Commits the value being edited into the row's item.</summary>
        public void PostEditor()
        {
            // In this stub EndEdit also closes the cell's editor, unlike DevExpress, where
            // PostEditor saves the value and leaves the editor open.
            GridControl.EndEdit();
        }

        internal void RaiseCellValueChanged(CellValueChangedEventArgs e)
        {
            CellValueChanged?.Invoke(this, e);
        }

        internal void RaiseMouse(MouseEventArgs e, bool down)
        {
            (down ? MouseDown : MouseUp)?.Invoke(this, e);
        }

        /// <summary>The row and column under a point of the grid; -1 and null where there is none.</summary>
        internal int CalcHitRow(Point point, out GridColumn column)
        {
            DataGridView.HitTestInfo hit = GridControl.HitTest(point.X, point.Y);
            column = hit.ColumnIndex < 0 ? null : GridControl.ColumnOf(GridControl.Columns[hit.ColumnIndex]);
            return hit.RowIndex;
        }

        internal int[] GetSelectedRows()
        {
            return GridControl.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index).OrderBy(i => i).ToArray();
        }

        internal void SelectRows(IEnumerable<int> rowHandles)
        {
            foreach (int row in rowHandles)
                GridControl.Rows[row].Selected = true;
        }

        internal void SetRowCellValue(int rowHandle, GridColumn column, object value)
        {
            GridControl.Rows[rowHandle].Cells[column.Name].Value = value;
        }
    }

    public class AppearanceObject
    {
        public Color BackColor { get; set; }
        public Color ForeColor { get; set; }
    }

    public class GridViewAppearances
    {
        public AppearanceObject HideSelectionRow { get; } = new AppearanceObject();
        public AppearanceObject FixedLine { get; } = new AppearanceObject();
        public AppearanceObject HorzLine { get; } = new AppearanceObject();
        public AppearanceObject VertLine { get; } = new AppearanceObject();
    }

    public class GridOptionsBehavior
    {
        public bool ImmediateUpdateRowPosition { get; set; }
        public bool AllowIncrementalSearch { get; set; }
        public bool FocusLeaveOnTab { get; set; }
    }

    public class GridOptionsCustomization
    {
        public bool AllowGroup { get; set; }
        public bool AllowQuickHideColumns { get; set; }
    }

    public class GridOptionsFilter
    {
        public bool AllowFilterEditor { get; set; }
    }

    public class GridOptionsSelection
    {
        public bool MultiSelect { get; set; }
        public bool EnableAppearanceFocusedCell { get; set; }
        public bool EnableAppearanceFocusedRow { get; set; }
    }

    public class GridOptionsView
    {
        public bool ShowGroupPanel { get; set; }
        public bool ShowIndicator { get; set; }
        public DefaultBoolean ShowHorizontalLines { get; set; }
        public DefaultBoolean ShowVerticalLines { get; set; }
        public ShowFilterPanelMode ShowFilterPanelMode { get; set; }
    }
}
