namespace Vector.CANoe.FunctionBus.AUTOSARImporterGUI
{
  partial class SOMEIPParametersView
  {
    /// <summary> 
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SOMEIPParametersView));
      this.mCB_ImportUnboundAEPs = new System.Windows.Forms.CheckBox();
      this.mCB_SDPort = new System.Windows.Forms.ComboBox();
      this.mLblSDPort = new System.Windows.Forms.Label();
      this.mLblDescriptionSDPort = new System.Windows.Forms.Label();
      this.mTitledGroupSomeIP = new Vector.Common.Forms.TitledGroup();
      this.mTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
      this.mLblDescriptionAEPs = new System.Windows.Forms.Label();
      this.mInfoSDPort_ReadOnly = new System.Windows.Forms.PictureBox();
      this.mToolTipSDPort = new System.Windows.Forms.ToolTip(this.components);
      this.mTitledGroupSomeIP.SuspendLayout();
      this.mTableLayoutPanel.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.mInfoSDPort_ReadOnly)).BeginInit();
      this.SuspendLayout();
      // 
      // mCB_ImportUnboundAEPs
      // 
      resources.ApplyResources(this.mCB_ImportUnboundAEPs, "mCB_ImportUnboundAEPs");
      this.mTableLayoutPanel.SetColumnSpan(this.mCB_ImportUnboundAEPs, 3);
      this.mCB_ImportUnboundAEPs.Name = "mCB_ImportUnboundAEPs";
      this.mCB_ImportUnboundAEPs.UseVisualStyleBackColor = true;
      // 
      // mCB_SDPort
      // 
      resources.ApplyResources(this.mCB_SDPort, "mCB_SDPort");
      this.mCB_SDPort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.mCB_SDPort.FormattingEnabled = true;
      this.mCB_SDPort.Name = "mCB_SDPort";
      // 
      // mLblSDPort
      // 
      resources.ApplyResources(this.mLblSDPort, "mLblSDPort");
      this.mLblSDPort.Name = "mLblSDPort";
      // 
      // mLblDescriptionSDPort
      // 
      resources.ApplyResources(this.mLblDescriptionSDPort, "mLblDescriptionSDPort");
      this.mTableLayoutPanel.SetColumnSpan(this.mLblDescriptionSDPort, 3);
      this.mLblDescriptionSDPort.Name = "mLblDescriptionSDPort";
      // 
      // mTitledGroupSomeIP
      // 
      this.mTitledGroupSomeIP.AutoSizeGroup = true;
      this.mTitledGroupSomeIP.BackColor = System.Drawing.SystemColors.Window;
      this.mTableLayoutPanel.SetColumnSpan(this.mTitledGroupSomeIP, 3);
      resources.ApplyResources(this.mTitledGroupSomeIP, "mTitledGroupSomeIP");
      this.mTitledGroupSomeIP.Image = null;
      this.mTitledGroupSomeIP.Name = "mTitledGroupSomeIP";
      // 
      // mTableLayoutPanel
      // 
      this.mTableLayoutPanel.BackColor = System.Drawing.SystemColors.Window;
      resources.ApplyResources(this.mTableLayoutPanel, "mTableLayoutPanel");
      this.mTableLayoutPanel.Controls.Add(this.mTitledGroupSomeIP, 0, 0);
      this.mTableLayoutPanel.Controls.Add(this.mLblDescriptionAEPs, 0, 4);
      this.mTableLayoutPanel.Controls.Add(this.mCB_ImportUnboundAEPs, 0, 3);
      this.mTableLayoutPanel.Controls.Add(this.mInfoSDPort_ReadOnly, 2, 1);
      this.mTableLayoutPanel.Controls.Add(this.mCB_SDPort, 1, 1);
      this.mTableLayoutPanel.Controls.Add(this.mLblSDPort, 0, 1);
      this.mTableLayoutPanel.Controls.Add(this.mLblDescriptionSDPort, 0, 2);
      this.mTableLayoutPanel.Name = "mTableLayoutPanel";
      // 
      // mLblDescriptionAEPs
      // 
      resources.ApplyResources(this.mLblDescriptionAEPs, "mLblDescriptionAEPs");
      this.mTableLayoutPanel.SetColumnSpan(this.mLblDescriptionAEPs, 3);
      this.mLblDescriptionAEPs.Name = "mLblDescriptionAEPs";
      // 
      // mInfoSDPort_ReadOnly
      // 
      resources.ApplyResources(this.mInfoSDPort_ReadOnly, "mInfoSDPort_ReadOnly");
      this.mInfoSDPort_ReadOnly.Image = global::Vector.CANoe.FunctionBus.AUTOSARImporterGUI.Properties.Resources.Information;
      this.mInfoSDPort_ReadOnly.Name = "mInfoSDPort_ReadOnly";
      this.mInfoSDPort_ReadOnly.TabStop = false;
      // 
      // SOMEIPParametersView
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.Controls.Add(this.mTableLayoutPanel);
      this.Name = "SOMEIPParametersView";
      this.mTitledGroupSomeIP.ResumeLayout(false);
      this.mTableLayoutPanel.ResumeLayout(false);
      this.mTableLayoutPanel.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.mInfoSDPort_ReadOnly)).EndInit();
      this.ResumeLayout(false);

    }

    #endregion

    private System.Windows.Forms.CheckBox mCB_ImportUnboundAEPs;
    private System.Windows.Forms.ComboBox mCB_SDPort;
    private System.Windows.Forms.Label mLblSDPort;
    private System.Windows.Forms.Label mLblDescriptionSDPort;
    private Vector.Common.Forms.TitledGroup mTitledGroupSomeIP;
    private System.Windows.Forms.ToolTip mToolTipSDPort;
    private System.Windows.Forms.PictureBox mInfoSDPort_ReadOnly;
    private System.Windows.Forms.Label mLblDescriptionAEPs;
    private System.Windows.Forms.TableLayoutPanel mTableLayoutPanel;
  }
}
