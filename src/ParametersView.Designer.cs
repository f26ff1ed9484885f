using System.ComponentModel;

namespace Vector.CANoe.FunctionBus.AUTOSARImporterGUI
{
    partial class ParametersView
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>

        private IContainer components = null;

        /// <summary>
        /// Releases all resources used by this class.
        /// </summary>
        /// <param name="disposing">True when managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ParametersView));
            this.mTB_NsDataObjectsCOM = new System.Windows.Forms.TextBox();
            this.mTB_NsDataTypesCOM = new System.Windows.Forms.TextBox();
            this.mLblNamespaceDataObjCOM = new System.Windows.Forms.Label();
            this.mLblNamespaceDatatypesCOM = new System.Windows.Forms.Label();
            this.mLblName = new System.Windows.Forms.Label();
            this.mTB_DummyFEPName = new System.Windows.Forms.TextBox();
            this.mCB_CreateDummyFEPs = new System.Windows.Forms.CheckBox();
            this.mLblDescriptionMapSignals = new System.Windows.Forms.Label();
            this.mCB_MapServiceSignalsAlsoToFields = new System.Windows.Forms.CheckBox();
            this.mTitledGroupNaming = new Vector.Common.Forms.TitledGroup();
            this.mTB_NsDataObjectsSWC = new System.Windows.Forms.TextBox();
            this.mLblNamespaceDatatypesSWC = new System.Windows.Forms.Label();
            this.mTB_NsDataTypesSWC = new System.Windows.Forms.TextBox();
            this.mLblNamespaceDataObjSWC = new System.Windows.Forms.Label();
            this.mLblDescriptionNamespaces = new System.Windows.Forms.Label();
            this.mTitledGroupLayer = new Vector.Common.Forms.TitledGroup();
            this.mLblLayerIcon = new DevExpress.XtraEditors.LabelControl();
            this.mCbLayer = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.mTitledGroupDataModel = new Vector.Common.Forms.TitledGroup();
            this.mCB_semanticSignals = new System.Windows.Forms.CheckBox();
            this.mLblDescriptionSemanticSignals = new System.Windows.Forms.Label();
            this.mLblDescriptionDummyFEPs = new System.Windows.Forms.Label();
            this.mTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.mTitledGroupNaming.SuspendLayout();
            this.mTitledGroupLayer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mCbLayer.Properties)).BeginInit();
            this.mTitledGroupDataModel.SuspendLayout();
            this.mTableLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // mTB_NsDataObjectsCOM
            // 
            resources.ApplyResources(this.mTB_NsDataObjectsCOM, "mTB_NsDataObjectsCOM");
            this.mTB_NsDataObjectsCOM.Name = "mTB_NsDataObjectsCOM";
            // 
            // mTB_NsDataTypesCOM
            // 
            resources.ApplyResources(this.mTB_NsDataTypesCOM, "mTB_NsDataTypesCOM");
            this.mTB_NsDataTypesCOM.Name = "mTB_NsDataTypesCOM";
            // 
            // mLblNamespaceDataObjCOM
            // 
            resources.ApplyResources(this.mLblNamespaceDataObjCOM, "mLblNamespaceDataObjCOM");
            this.mLblNamespaceDataObjCOM.Name = "mLblNamespaceDataObjCOM";
            // 
            // mLblNamespaceDatatypesCOM
            // 
            resources.ApplyResources(this.mLblNamespaceDatatypesCOM, "mLblNamespaceDatatypesCOM");
            this.mLblNamespaceDatatypesCOM.Name = "mLblNamespaceDatatypesCOM";
            // 
            // mLblName
            // 
            resources.ApplyResources(this.mLblName, "mLblName");
            this.mLblName.Name = "mLblName";
            // 
            // mTB_DummyFEPName
            // 
            resources.ApplyResources(this.mTB_DummyFEPName, "mTB_DummyFEPName");
            this.mTB_DummyFEPName.Name = "mTB_DummyFEPName";
            // 
            // mCB_CreateDummyFEPs
            // 
            resources.ApplyResources(this.mCB_CreateDummyFEPs, "mCB_CreateDummyFEPs");
            this.mCB_CreateDummyFEPs.Name = "mCB_CreateDummyFEPs";
            this.mCB_CreateDummyFEPs.UseVisualStyleBackColor = true;
            // 
            // mLblDescriptionMapSignals
            // 
            resources.ApplyResources(this.mLblDescriptionMapSignals, "mLblDescriptionMapSignals");
            this.mLblDescriptionMapSignals.Name = "mLblDescriptionMapSignals";
            // 
            // mCB_MapServiceSignalsAlsoToFields
            // 
            resources.ApplyResources(this.mCB_MapServiceSignalsAlsoToFields, "mCB_MapServiceSignalsAlsoToFields");
            this.mCB_MapServiceSignalsAlsoToFields.Name = "mCB_MapServiceSignalsAlsoToFields";
            this.mCB_MapServiceSignalsAlsoToFields.UseVisualStyleBackColor = true;
            // 
            // mTitledGroupNaming
            // 
            this.mTitledGroupNaming.AutoSizeGroup = true;
            this.mTitledGroupNaming.BackColor = System.Drawing.SystemColors.Window;
            this.mTitledGroupNaming.Controls.Add(this.mTB_NsDataObjectsSWC);
            this.mTitledGroupNaming.Controls.Add(this.mLblNamespaceDatatypesSWC);
            this.mTitledGroupNaming.Controls.Add(this.mTB_NsDataTypesSWC);
            this.mTitledGroupNaming.Controls.Add(this.mLblNamespaceDataObjSWC);
            this.mTitledGroupNaming.Controls.Add(this.mLblDescriptionNamespaces);
            this.mTitledGroupNaming.Controls.Add(this.mTB_NsDataObjectsCOM);
            this.mTitledGroupNaming.Controls.Add(this.mLblNamespaceDatatypesCOM);
            this.mTitledGroupNaming.Controls.Add(this.mTB_NsDataTypesCOM);
            this.mTitledGroupNaming.Controls.Add(this.mLblNamespaceDataObjCOM);
            resources.ApplyResources(this.mTitledGroupNaming, "mTitledGroupNaming");
            this.mTitledGroupNaming.Image = null;
            this.mTitledGroupNaming.Name = "mTitledGroupNaming";
            // 
            // mTB_NsDataObjectsSWC
            // 
            resources.ApplyResources(this.mTB_NsDataObjectsSWC, "mTB_NsDataObjectsSWC");
            this.mTB_NsDataObjectsSWC.Name = "mTB_NsDataObjectsSWC";
            // 
            // mLblNamespaceDatatypesSWC
            // 
            resources.ApplyResources(this.mLblNamespaceDatatypesSWC, "mLblNamespaceDatatypesSWC");
            this.mLblNamespaceDatatypesSWC.Name = "mLblNamespaceDatatypesSWC";
            // 
            // mTB_NsDataTypesSWC
            // 
            resources.ApplyResources(this.mTB_NsDataTypesSWC, "mTB_NsDataTypesSWC");
            this.mTB_NsDataTypesSWC.Name = "mTB_NsDataTypesSWC";
            // 
            // mLblNamespaceDataObjSWC
            // 
            resources.ApplyResources(this.mLblNamespaceDataObjSWC, "mLblNamespaceDataObjSWC");
            this.mLblNamespaceDataObjSWC.Name = "mLblNamespaceDataObjSWC";
            // 
            // mLblDescriptionNamespaces
            // 
            resources.ApplyResources(this.mLblDescriptionNamespaces, "mLblDescriptionNamespaces");
            this.mLblDescriptionNamespaces.Name = "mLblDescriptionNamespaces";
            // 
            // mTitledGroupLayer
            // 
            this.mTitledGroupLayer.AutoSizeGroup = true;
            this.mTitledGroupLayer.BackColor = System.Drawing.SystemColors.Window;
            this.mTitledGroupLayer.Controls.Add(this.mLblLayerIcon);
            this.mTitledGroupLayer.Controls.Add(this.mCbLayer);
            resources.ApplyResources(this.mTitledGroupLayer, "mTitledGroupLayer");
            this.mTitledGroupLayer.Image = null;
            this.mTitledGroupLayer.Name = "mTitledGroupLayer";
            // 
            // mLblLayerIcon
            // 
            this.mLblLayerIcon.Appearance.Image = global::Vector.CANoe.FunctionBus.AUTOSARImporterGUI.Properties.Resources.Information;
            this.mLblLayerIcon.Appearance.Options.UseImage = true;
            resources.ApplyResources(this.mLblLayerIcon, "mLblLayerIcon");
            this.mLblLayerIcon.Name = "mLblLayerIcon";
            // 
            // mCbLayer
            // 
            resources.ApplyResources(this.mCbLayer, "mCbLayer");
            this.mCbLayer.Name = "mCbLayer";
            this.mCbLayer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("mCbLayer.Properties.Buttons"))))});
            this.mCbLayer.Properties.ShowButtons = false;
            this.mCbLayer.Properties.ShowPopupCloseButton = false;
            // 
            // mTitledGroupDataModel
            // 
            this.mTitledGroupDataModel.AutoSizeGroup = true;
            this.mTitledGroupDataModel.BackColor = System.Drawing.SystemColors.Window;
            this.mTitledGroupDataModel.Controls.Add(this.mCB_semanticSignals);
            this.mTitledGroupDataModel.Controls.Add(this.mLblDescriptionSemanticSignals);
            this.mTitledGroupDataModel.Controls.Add(this.mLblDescriptionDummyFEPs);
            this.mTitledGroupDataModel.Controls.Add(this.mTB_DummyFEPName);
            this.mTitledGroupDataModel.Controls.Add(this.mLblName);
            this.mTitledGroupDataModel.Controls.Add(this.mCB_MapServiceSignalsAlsoToFields);
            this.mTitledGroupDataModel.Controls.Add(this.mCB_CreateDummyFEPs);
            this.mTitledGroupDataModel.Controls.Add(this.mLblDescriptionMapSignals);
            resources.ApplyResources(this.mTitledGroupDataModel, "mTitledGroupDataModel");
            this.mTitledGroupDataModel.Image = null;
            this.mTitledGroupDataModel.Name = "mTitledGroupDataModel";
            // 
            // mCB_semanticSignals
            // 
            resources.ApplyResources(this.mCB_semanticSignals, "mCB_semanticSignals");
            this.mCB_semanticSignals.Name = "mCB_semanticSignals";
            this.mCB_semanticSignals.UseVisualStyleBackColor = true;
            // 
            // mLblDescriptionSemanticSignals
            // 
            resources.ApplyResources(this.mLblDescriptionSemanticSignals, "mLblDescriptionSemanticSignals");
            this.mLblDescriptionSemanticSignals.Name = "mLblDescriptionSemanticSignals";
            // 
            // mLblDescriptionDummyFEPs
            // 
            resources.ApplyResources(this.mLblDescriptionDummyFEPs, "mLblDescriptionDummyFEPs");
            this.mLblDescriptionDummyFEPs.Name = "mLblDescriptionDummyFEPs";
            // 
            // mTableLayoutPanel
            // 
            resources.ApplyResources(this.mTableLayoutPanel, "mTableLayoutPanel");
            this.mTableLayoutPanel.Controls.Add(this.mTitledGroupDataModel, 0, 2);
            this.mTableLayoutPanel.Controls.Add(this.mTitledGroupNaming, 0, 1);
            this.mTableLayoutPanel.Controls.Add(this.mTitledGroupLayer, 0, 0);
            this.mTableLayoutPanel.Name = "mTableLayoutPanel";
            // 
            // ParametersView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.mTableLayoutPanel);
            this.Name = "ParametersView";
            this.mTitledGroupNaming.ResumeLayout(false);
            this.mTitledGroupNaming.PerformLayout();
            this.mTitledGroupLayer.ResumeLayout(false);
            this.mTitledGroupLayer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mCbLayer.Properties)).EndInit();
            this.mTitledGroupDataModel.ResumeLayout(false);
            this.mTitledGroupDataModel.PerformLayout();
            this.mTableLayoutPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TextBox mTB_NsDataObjectsCOM;
        private System.Windows.Forms.TextBox mTB_NsDataTypesCOM;
        private System.Windows.Forms.Label mLblNamespaceDataObjCOM;
        private System.Windows.Forms.Label mLblNamespaceDatatypesCOM;
        private System.Windows.Forms.Label mLblDescriptionMapSignals;
        private System.Windows.Forms.CheckBox mCB_MapServiceSignalsAlsoToFields;
        private System.Windows.Forms.CheckBox mCB_CreateDummyFEPs;
        private System.Windows.Forms.Label mLblName;
        private System.Windows.Forms.TextBox mTB_DummyFEPName;
        private Vector.Common.Forms.TitledGroup mTitledGroupNaming;
        private Vector.Common.Forms.TitledGroup mTitledGroupLayer;
        private Vector.Common.Forms.TitledGroup mTitledGroupDataModel;
        private System.Windows.Forms.TableLayoutPanel mTableLayoutPanel;
        private System.Windows.Forms.Label mLblDescriptionDummyFEPs;
        private System.Windows.Forms.Label mLblDescriptionNamespaces;
        private System.Windows.Forms.TextBox mTB_NsDataObjectsSWC;
        private System.Windows.Forms.Label mLblNamespaceDatatypesSWC;
        private System.Windows.Forms.TextBox mTB_NsDataTypesSWC;
        private System.Windows.Forms.Label mLblNamespaceDataObjSWC;
        private DevExpress.XtraEditors.CheckedComboBoxEdit mCbLayer;
        private DevExpress.XtraEditors.LabelControl mLblLayerIcon;
        private System.Windows.Forms.Label mLblDescriptionSemanticSignals;
        private System.Windows.Forms.CheckBox mCB_semanticSignals;

    }
}
