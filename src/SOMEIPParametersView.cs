/*
 * Edits the SOME/IP settings of the shared import view model: the SD port chosen from a drop-down
 * list and the flag for importing unbound AEPs. Initialize stores the model, loads the controls
 * from it, and only then registers the change handlers, so filling the controls is not written
 * back. After that, each user change goes straight into the model.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace Vector.CANoe.FunctionBus.AUTOSARImporterGUI
{
  public partial class SOMEIPParametersView : UserControl, IViewBase
  {
    private ImportParametersViewModel mParams;

    public SOMEIPParametersView()
    {
      InitializeComponent();
      // add tooltip services
      mToolTipSDPort.SetToolTip(mInfoSDPort_ReadOnly, Properties.Resources.TooltipSDPortReadOnly);
    }

    #region IViewBase Members

    public void Initialize(ImportParametersViewModel p)
    {
      mParams = p;
      LoadDataFromModel();
      RegisterEventHandlers();
    }

    public ViewType GetViewType()
    {
      return ViewType.eSomeIP;
    }

    public string GetDisplayName()
    {
      return Properties.Resources.SOMEIP;
    }

    #endregion

    #region initialize

    private void LoadDataFromModel()
    {
      mCB_SDPort.DataSource = mParams.AvailableAepPorts;
      mCB_ImportUnboundAEPs.Checked = mParams.ImportUnboundAEPs;

      // The saved port is reselected only when its text matches an item; a null or unlisted port
      // falls back to the first entry.
      if (mParams.SdAepPort != null && mCB_SDPort.Items.Contains(mParams.SdAepPort.Value.ToString()))
        mCB_SDPort.SelectedIndex = mCB_SDPort.FindStringExact(mParams.SdAepPort.ToString());
      else
        mCB_SDPort.SelectedIndex = 0;
    }

    #endregion

    #region event handlers

    private void RegisterEventHandlers()
    {
      mCB_SDPort.SelectedIndexChanged += new EventHandler(mCB_SDPort_SelectedIndexChanged);
      mCB_ImportUnboundAEPs.CheckedChanged += new EventHandler(mCB_ImportUnboundAEPs_CheckedChanged);
    }

    private void mCB_SDPort_SelectedIndexChanged(object sender, EventArgs e)
    {
      // With no selection the model port is cleared.
      if (mCB_SDPort.SelectedItem == null)
      {
        mParams.SdAepPort = null;
        return;
      }

      uint sdAepPort;
      // The item text is parsed back to a number, e.g. "500" gives 500; any text that does not
      // parse clears the port.
      if (uint.TryParse(mCB_SDPort.Text, out sdAepPort))
        mParams.SdAepPort = sdAepPort;
      else
        mParams.SdAepPort = null;
    }

    private void mCB_ImportUnboundAEPs_CheckedChanged(object sender,  EventArgs e)
    {
      mParams.ImportUnboundAEPs = mCB_ImportUnboundAEPs.Checked;
    }

    #endregion
  }
}
