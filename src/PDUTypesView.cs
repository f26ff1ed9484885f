/*
 * Shows a grid of PDU types, each with a check box bound to its EnabledForImport property and a
 * read-only ShortName column. Initialize refills one list that stays bound to the grid for the
 * control's whole life. Check-box clicks are committed to the row at once. Grid mouse, focus,
 * cell-change and load events are forwarded to two shared helper services built in the
 * constructor.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using Vector.Common.DevExpress;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace Vector.CANoe.FunctionBus.AUTOSARImporterGUI
{
  public partial class PDUTypesView : UserControl, IViewBase
  {
    private List<ViewPDUType> mPDUs;
    private XtraGridGeneralService mGridViewGeneralService;
    /// <summary>
    /// Bound to the Enabled column only, so multi-row editing applies to the import check boxes.
    /// </summary>
    private XtraGridMultiSelectEditService mMultiSelectEditService;

    public PDUTypesView()
    {
      InitializeComponent();
      Utils.SetGridDefaults(mGridView);

      // init gridview
      mPDUs = new List<ViewPDUType>();
      // The grid keeps this list instance, which is why Initialize clears and refills it instead
      // of assigning a new one.
      mGridControl.DataSource = mPDUs;

      // attach only events that have no influence on other events
      // otherwise unwanted side-effects can be expected
      mRepositoryItemCheckEditEnabled.CheckedChanged += new EventHandler(mRepositoryItemCheckEditEnabled_CheckedChanged);

      // service for better focused cell handling
      mGridViewGeneralService = new XtraGridGeneralService(mGridView);

      // service for multiselect editing
      mMultiSelectEditService = new XtraGridMultiSelectEditService(mGridView, mGridColEnabled);
    }

    void mRepositoryItemCheckEditEnabled_CheckedChanged(object sender, EventArgs e)
    {
      // Commits the check box value to the bound row right away, rather than only when the cell
      // loses focus.
      mGridView.PostEditor();
    }

    public ViewType GetViewType()
    {
      return ViewType.ePDUTypes;
    }

    public string GetDisplayName()
    {
      return Properties.Resources.PDUFilter;
    }

    public void Initialize(ImportParametersViewModel p)
    {
      // load data model in GUI
      mPDUs.Clear();
      mPDUs.AddRange(p.PDUTypes);
      // The plain list reports no change, so the grid is told to read it again.
      mGridControl.RefreshDataSource();
    }

    public void WriteDataToModel()
    {
    }

    private void mGridView_MouseDown(object sender, MouseEventArgs e)
    {
      // InitializeComponent wires these handlers before the constructor creates the services, so
      // every handler checks for null first.
      if (mMultiSelectEditService != null)
        mMultiSelectEditService.MouseDown(e);
    }

    private void mGridView_FocusedColumnChanged(object sender, FocusedColumnChangedEventArgs e)
    {
      if (mGridViewGeneralService != null)
        mGridViewGeneralService.FocusedColumnChanged(e);
    }

    private void mGridView_MouseUp(object sender, MouseEventArgs e)
    {
      if (mMultiSelectEditService != null)
        mMultiSelectEditService.MouseUp(e);
    }

    private void mGridView_CellValueChanged(object sender, CellValueChangedEventArgs e)
    {
      if (mMultiSelectEditService != null)
        mMultiSelectEditService.CellValueChanged(e);
    }

    private void mGridControl_Load(object sender, EventArgs e)
    {
      if (mGridViewGeneralService != null)
        mGridViewGeneralService.InitAppearance();
    }
  }
}
