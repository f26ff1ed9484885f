// Stand-in for the Vector.Common helpers, which are not available here. TitledGroup is a titled
// container on a GroupBox. The two general services are look-and-feel helpers for the DevExpress
// tree and grid: in the stand-in their members do nothing. The multi-select edit service does its
// real work: a check ticked in one of several selected rows is applied to all of them.
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;
using GridCellValueChangedEventArgs = DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs;
using GridFocusedColumnChangedEventArgs = DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventArgs;

namespace Vector.Common.Forms
{
    public class TitledGroup : GroupBox
    {
        public bool AutoSizeGroup
        {
            get { return AutoSize; }
            set { AutoSize = value; }
        }

        public Image Image { get; set; }
    }
}

namespace Vector.Common.DevExpress
{
    public enum XtraTreeListMenuGroups { eMenuGroup1, eSelect }

    public class XtraTreeListGeneralService
    {
        public XtraTreeListGeneralService(TreeList treeList)
        {
        }

        public void InitAppearance()
        {
        }

        public void MouseDown(MouseEventArgs e)
        {
        }

        public void FocusedColumnChanged(FocusedColumnChangedEventArgs e)
        {
        }

        public void PopupMenuShowing(PopupMenuShowingEventArgs e, XtraTreeListMenuGroups menuGroups, object additionalMenuItems = null, bool showDefaultItems = true)
        {
        }
    }

    public class XtraGridGeneralService
    {
        public XtraGridGeneralService(GridView gridView)
        {
        }

        public void InitAppearance()
        {
        }

        public void FocusedColumnChanged(GridFocusedColumnChangedEventArgs e)
        {
        }
    }

    /// <summary>
    /// Keeps a multi-row selection while one of its rows' cells in the edit column is clicked, and
    /// writes the value set there into every row of that selection.
    /// </summary>
    public class XtraGridMultiSelectEditService
    {
        private readonly GridView mGridView;
        private readonly GridColumn mEditColumn;
        private int[] mSelection = new int[0];
        private bool mApplying;

        public XtraGridMultiSelectEditService(GridView gridView, GridColumn editColumn)
        {
            mGridView = gridView;
            mEditColumn = editColumn;
        }

        /// <summary>Remembers the selection when the press is on the edit column of a selected row.</summary>
        public void MouseDown(MouseEventArgs e)
        {
            GridColumn column;
            int row = mGridView.CalcHitRow(e.Location, out column);
            int[] selection = mGridView.GetSelectedRows();
            mSelection = column == mEditColumn && selection.Length > 1 && selection.Contains(row) ? selection : new int[0];
        }

        /// <summary>Restores the remembered selection that the click has narrowed.</summary>
        public void MouseUp(MouseEventArgs e)
        {
            mGridView.SelectRows(mSelection);
            mSelection = new int[0];
        }

        public void CellValueChanged(GridCellValueChangedEventArgs e)
        {
            if (mApplying || e.Column != mEditColumn || !mSelection.Contains(e.RowHandle))
                return;
            mApplying = true;
            foreach (int row in mSelection.Where(r => r != e.RowHandle))
                mGridView.SetRowCellValue(row, mEditColumn, e.Value);
            mApplying = false;
        }
    }
}
