/*
 * Shows the import options held by an ImportParametersViewModel and writes the user's edits back
 * into it. Initialize must run first: it stores the model, copies the model's values into the
 * controls, and only then attaches the event handlers, so filling the controls fires none of them.
 * Each text box is checked when its Validated event fires. Valid text goes into the model and
 * clears the error icon; invalid text stays out of the model and gets an icon. Check boxes write
 * to the model at once, and the layer combo box's checked entries are combined into one
 * AutosarLayer flag value, after which LayerChanged is raised.
 */
using Vector.CANoe.FunctionBus.AUTOSARImporter.Interface;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;


namespace Vector.CANoe.FunctionBus.AUTOSARImporterGUI
{
    public partial class ParametersView : UserControl, IViewBase
    {
        /// <summary>
        /// Raised at the end of each UpdateModelLayer, including once inside Initialize, so a
        /// handler attached before Initialize also sees the loaded selection.
        /// </summary>
        public event EventHandler<EventArgs> LayerChanged;
        /// <summary>
        /// Assigned only in Initialize and null before it. Every handler that reads it is attached
        /// after the assignment.
        /// </summary>
        private ImportParametersViewModel mParams;
        /// <summary>
        /// Shows the warning icon beside a text box whose last validated text was rejected; an
        /// empty message removes the icon.
        /// </summary>
        private ErrorProvider mErrorProvider;

        public ParametersView()
        {
            this.InitializeComponent();

            // remove unused default scroll bar and use only the own vertical bar
            mTableLayoutPanel.AutoScroll = false;
            // Horizontal scrolling is switched off while AutoScroll is false and then AutoScroll
            // is turned back on, leaving only the vertical bar active.
            mTableLayoutPanel.HorizontalScroll.Enabled = false;
            mTableLayoutPanel.HorizontalScroll.Visible = false;
            mTableLayoutPanel.HorizontalScroll.Maximum = 0;
            mTableLayoutPanel.VerticalScroll.Enabled = true;
            mTableLayoutPanel.VerticalScroll.Visible = true;
            mTableLayoutPanel.AutoScroll = true;
            // A minimum width of 0 means no horizontal minimum, while the minimum height is the
            // designed height, so a smaller control scrolls vertically.
            mTableLayoutPanel.AutoScrollMinSize = new Size(0, mTableLayoutPanel.Size.Height);

            mErrorProvider = new ErrorProvider(this);
            // Only the four namespace boxes get left-side icons; the dummy name box keeps the
            // default alignment.
            mErrorProvider.SetIconAlignment(mTB_NsDataTypesCOM, ErrorIconAlignment.MiddleLeft);
            mErrorProvider.SetIconAlignment(mTB_NsDataObjectsCOM, ErrorIconAlignment.MiddleLeft);
            mErrorProvider.SetIconAlignment(mTB_NsDataTypesSWC, ErrorIconAlignment.MiddleLeft);
            mErrorProvider.SetIconAlignment(mTB_NsDataObjectsSWC, ErrorIconAlignment.MiddleLeft);
            // NeverBlink keeps the icon steady instead of flashing when an error is set.
            mErrorProvider.BlinkStyle = ErrorBlinkStyle.NeverBlink;
        }

        /// <summary>Initializes this View instance.</summary>
        /// <param name="p">Reference to the Options.</param>
        public void Initialize(ImportParametersViewModel p)
        {
            // The model must be set before loading, because both LoadDataFromModel and
            // UpdateModelLayer read and write it.
            mParams = p;
            this.LoadDataFromModel();
            this.RegisterEventHandlers();
        }

        public ViewType GetViewType()
        {
            return ViewType.eParameters;
        }

        public string GetDisplayName()
        {
            return Properties.Resources.ImportParameters;
        }

        private void LoadDataFromModel()
        {
            mTB_NsDataTypesCOM.Text = mParams.NameSpaceDataTypesCOM;
            mTB_NsDataObjectsCOM.Text = mParams.NameSpaceDataObjectsCOM;
            mTB_NsDataTypesSWC.Text = mParams.NameSpaceDataTypesSWC;
            mTB_NsDataObjectsSWC.Text = mParams.NameSpaceDataObjectsSWC;
            mTB_DummyFEPName.Text = mParams.DummyServiceFEPName;
            mCB_MapServiceSignalsAlsoToFields.Checked = mParams.MapServiceSignalsAlsoToFields;
            mCB_CreateDummyFEPs.Checked = mParams.CreateDummyServiceFEPs;
            mCB_semanticSignals.Checked = mParams.AlwaysCreateSemanticSignals;

            // The name box is enabled only while dummy service FEPs are created, the same rule
            // mCB_CreateDummyFEPs_CheckedChanged keeps later.
            mTB_DummyFEPName.Enabled = mParams.CreateDummyServiceFEPs;

            // Layer modes are appended to whatever items the combo box already holds.
            foreach (var layerMode in mParams.AutosarLayerModes)
            {
                mCbLayer.Properties.Items.Add(layerMode);
            }

            // When an adaptive file is present, the saved selection is ignored: only the
            // application layer entry is checked and the box is locked read-only.
            if (mParams.ContainsAdaptiveFile)
            {
                foreach (DevExpress.XtraEditors.Controls.CheckedListBoxItem item in mCbLayer.Properties.Items)
                {
                    item.CheckState = (item.Value as ViewAutosarLayerMode).LayerMode == AutosarLayer.eApplicationLayer ? CheckState.Checked : CheckState.Unchecked;
                }

                mCbLayer.ReadOnly = true;
            }
            else
            {
                foreach (DevExpress.XtraEditors.Controls.CheckedListBoxItem item in mCbLayer.Properties.Items)
                {
                    // An entry is checked when its layer flag is contained in the saved selection.
                    // A combined selection of both layers therefore checks both entries.
                    item.CheckState = mParams.SelectedLayerMode.LayerMode.HasFlag((item.Value as ViewAutosarLayerMode).LayerMode) ? CheckState.Checked : CheckState.Unchecked;
                }
            }

            // Writes the shown checks back, so the model matches the combo box; in the adaptive
            // case the saved selection is replaced by eApplicationLayer alone.
            this.UpdateModelLayer();
        }

        /// <summary>
        /// Each handler writes one control's value into the matching model property.
        /// </summary>
        private void RegisterEventHandlers()
        {
            mTB_NsDataTypesCOM.Validated += mTB_NsDataTypesCOM_Validated;
            mTB_NsDataObjectsCOM.Validated += mTB_NsDataObjectsCOM_Validated;
            mTB_NsDataTypesSWC.Validated += mTB_NsDataTypesSWC_Validated;
            mTB_NsDataObjectsSWC.Validated += mTB_NsDataObjectsSWC_Validated;
            mCB_MapServiceSignalsAlsoToFields.CheckedChanged += mCB_MapServiceSignalsAlsoToFields_CheckedChanged;
            mCB_CreateDummyFEPs.CheckedChanged += mCB_CreateDummyFEPs_CheckedChanged;
            mTB_DummyFEPName.Validated += mTB_DummyFEPName_Validated;
            mCbLayer.EditValueChanged += mCbLayer_EditValueChanged;
            mCB_semanticSignals.CheckedChanged += mCB_SemanticSignalsCheckedChanged;
        }

        /// <summary>
        /// Rebuilds SelectedLayerMode from the checked entries only. With nothing checked the
        /// result is AutosarLayer.NONE. If an entry carries both flags, only eApplicationLayer is
        /// added because that test comes first.
        /// </summary>
        private void UpdateModelLayer()
        {
            // Example: with both entries checked the result is eApplicationLayer |
            // eSoftwareComponentLayer; with only the software component entry checked it is
            // eSoftwareComponentLayer.
            AutosarLayer modelLayerMode = AutosarLayer.NONE;
            foreach (DevExpress.XtraEditors.Controls.CheckedListBoxItem item in mCbLayer.Properties.Items)
            {
                if (item.CheckState == CheckState.Checked)
                {
                    if ((item.Value as ViewAutosarLayerMode).LayerMode.HasFlag(AutosarLayer.eApplicationLayer))
                    {
                        modelLayerMode |= AutosarLayer.eApplicationLayer;
                    }
                    else if ((item.Value as ViewAutosarLayerMode).LayerMode.HasFlag(AutosarLayer.eSoftwareComponentLayer))
                    {
                        modelLayerMode |= AutosarLayer.eSoftwareComponentLayer;
                    }
                }
            }
            // A new ViewAutosarLayerMode is assigned instead of changing the old one's LayerMode.
            mParams.SelectedLayerMode = new ViewAutosarLayerMode(modelLayerMode);
            // The check avoids invoking the event when nothing is subscribed.
            if (LayerChanged != null)
            {
                LayerChanged.Invoke(this, EventArgs.Empty);
            }
        }

        // returns false only when a number is invalid
        private bool IsValidPortNumber(string inputText)
        {
            // Empty or whitespace-only text counts as valid. Otherwise the text must parse as an
            // unsigned 32-bit integer: "8080" passes, while "-1" and "4294967296" fail.
            if (!string.IsNullOrWhiteSpace(inputText))
            {
                uint number;
                if (!uint.TryParse(inputText, out number))
                    return false;
            }

            return true;
        }

        private void mTB_DummyFEPName_Validated(object sender, EventArgs e)
        {
            // On rejection the model keeps its previous name while the box still shows the
            // rejected text, selected so new typing replaces it.
            if (!Utils.IsValidOptionalName(mTB_DummyFEPName.Text))
            {
                mTB_DummyFEPName.Select(0, mTB_DummyFEPName.Text.Length);
                mErrorProvider.SetError(mTB_DummyFEPName, "Invalid service name");
            }
            else
            {
                mParams.DummyServiceFEPName = mTB_DummyFEPName.Text;
                // Passing an empty string clears the icon set by an earlier rejection.
                mErrorProvider.SetError(mTB_DummyFEPName, string.Empty);
            }
        }

        private void mCB_CreateDummyFEPs_CheckedChanged(object sender, EventArgs e)
        {
            // Applied as soon as the check changes, with no validation step.
            mParams.CreateDummyServiceFEPs = mCB_CreateDummyFEPs.Checked;
            mTB_DummyFEPName.Enabled = mCB_CreateDummyFEPs.Checked;
        }

        /// <summary>
        /// The four namespace handlers share one pattern, and each writes only its own model
        /// property when Utils.IsValidNamespaceName accepts the text.
        /// </summary>
        private void mTB_NsDataTypesCOM_Validated(object sender, EventArgs e)
        {
            if (!Utils.IsValidNamespaceName(mTB_NsDataTypesCOM.Text))
            {
                mTB_NsDataTypesCOM.Select(0, mTB_NsDataTypesCOM.Text.Length);
                mErrorProvider.SetError(mTB_NsDataTypesCOM, "Invalid namespace name");
            }
            else
            {
                // Only accepted text reaches the model, so the model holds the last valid value.
                mParams.NameSpaceDataTypesCOM = mTB_NsDataTypesCOM.Text;
                mErrorProvider.SetError(mTB_NsDataTypesCOM, string.Empty);
            }
        }

        private void mTB_NsDataObjectsCOM_Validated(object sender, EventArgs e)
        {
            if (!Utils.IsValidNamespaceName(mTB_NsDataObjectsCOM.Text))
            {
                mTB_NsDataObjectsCOM.Select(0, mTB_NsDataObjectsCOM.Text.Length);
                mErrorProvider.SetError(mTB_NsDataObjectsCOM, "Invalid namespace name");
            }
            else
            {
                // Same rule as the data types box, applied to the COM data objects namespace.
                mParams.NameSpaceDataObjectsCOM = mTB_NsDataObjectsCOM.Text;
                mErrorProvider.SetError(mTB_NsDataObjectsCOM, string.Empty);
            }
        }

        private void mTB_NsDataTypesSWC_Validated(object sender, EventArgs e)
        {
            if (!Utils.IsValidNamespaceName(mTB_NsDataTypesSWC.Text))
            {
                mTB_NsDataTypesSWC.Select(0, mTB_NsDataTypesSWC.Text.Length);
                mErrorProvider.SetError(mTB_NsDataTypesSWC, "Invalid namespace name");
            }
            else
            {
                // Same rule, applied to the SWC data types namespace.
                mParams.NameSpaceDataTypesSWC = mTB_NsDataTypesSWC.Text;
                mErrorProvider.SetError(mTB_NsDataTypesSWC, string.Empty);
            }
        }

        private void mTB_NsDataObjectsSWC_Validated(object sender, EventArgs e)
        {
            if (!Utils.IsValidNamespaceName(mTB_NsDataObjectsSWC.Text))
            {
                mTB_NsDataObjectsSWC.Select(0, mTB_NsDataObjectsSWC.Text.Length);
                mErrorProvider.SetError(mTB_NsDataObjectsSWC, "Invalid namespace name");
            }
            else
            {
                // Same rule, applied to the SWC data objects namespace.
                mParams.NameSpaceDataObjectsSWC = mTB_NsDataObjectsSWC.Text;
                mErrorProvider.SetError(mTB_NsDataObjectsSWC, string.Empty);
            }
        }

        private void mCB_MapServiceSignalsAlsoToFields_CheckedChanged(object sender, EventArgs e)
        {
            // Written as soon as the check changes.
            mParams.MapServiceSignalsAlsoToFields = mCB_MapServiceSignalsAlsoToFields.Checked;
        }

        private void mCbLayer_EditValueChanged(object sender, EventArgs e)
        {
            // The guard skips the rebuild while no model is set, since UpdateModelLayer writes
            // into mParams.
            if (mParams != null)
            {
                UpdateModelLayer();
            }
        }

        private void mCB_SemanticSignalsCheckedChanged(object sender, EventArgs e)
        {
            // Written as soon as the check changes, like the other check boxes.
            mParams.AlwaysCreateSemanticSignals = mCB_semanticSignals.Checked;
        }
    }
}
