namespace Vector.CANoe.FunctionBus.AUTOSARImporterGUI
{
  partial class PDUTypesView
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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PDUTypesView));
      this.mGridControl = new DevExpress.XtraGrid.GridControl();
      this.mGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.mGridColEnabled = new DevExpress.XtraGrid.Columns.GridColumn();
      this.mRepositoryItemCheckEditEnabled = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
      this.mGridColName = new DevExpress.XtraGrid.Columns.GridColumn();
      this.mTitledGroupPDUTypes = new Vector.Common.Forms.TitledGroup();
      this.mLblDescriptionPDUFilter = new DevExpress.XtraEditors.LabelControl();
      ((System.ComponentModel.ISupportInitialize)(this.mGridControl)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mGridView)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mRepositoryItemCheckEditEnabled)).BeginInit();
      this.mTitledGroupPDUTypes.SuspendLayout();
      this.SuspendLayout();
      // 
      // mGridControl
      // 
      resources.ApplyResources(this.mGridControl, "mGridControl");
      // 
      // 
      // 
      this.mGridControl.EmbeddedNavigator.AccessibleDescription = resources.GetString("mGridControl.EmbeddedNavigator.AccessibleDescription");
      this.mGridControl.EmbeddedNavigator.AccessibleName = resources.GetString("mGridControl.EmbeddedNavigator.AccessibleName");
      this.mGridControl.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("mGridControl.EmbeddedNavigator.AllowHtmlTextInToolTip")));
      this.mGridControl.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mGridControl.EmbeddedNavigator.Anchor")));
      this.mGridControl.EmbeddedNavigator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mGridControl.EmbeddedNavigator.BackgroundImage")));
      this.mGridControl.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("mGridControl.EmbeddedNavigator.BackgroundImageLayout")));
      this.mGridControl.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mGridControl.EmbeddedNavigator.ImeMode")));
      this.mGridControl.EmbeddedNavigator.MaximumSize = ((System.Drawing.Size)(resources.GetObject("mGridControl.EmbeddedNavigator.MaximumSize")));
      this.mGridControl.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("mGridControl.EmbeddedNavigator.TextLocation")));
      this.mGridControl.EmbeddedNavigator.ToolTip = resources.GetString("mGridControl.EmbeddedNavigator.ToolTip");
      this.mGridControl.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("mGridControl.EmbeddedNavigator.ToolTipIconType")));
      this.mGridControl.EmbeddedNavigator.ToolTipTitle = resources.GetString("mGridControl.EmbeddedNavigator.ToolTipTitle");
      this.mGridControl.MainView = this.mGridView;
      this.mGridControl.Name = "mGridControl";
      this.mGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.mRepositoryItemCheckEditEnabled});
      this.mGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mGridView});
      this.mGridControl.Load += new System.EventHandler(this.mGridControl_Load);
      // 
      // mGridView
      // 
      resources.ApplyResources(this.mGridView, "mGridView");
      this.mGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.mGridColEnabled,
            this.mGridColName});
      this.mGridView.GridControl = this.mGridControl;
      this.mGridView.Name = "mGridView";
      this.mGridView.FocusedColumnChanged += new DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventHandler(this.mGridView_FocusedColumnChanged);
      this.mGridView.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.mGridView_CellValueChanged);
      this.mGridView.MouseDown += new System.Windows.Forms.MouseEventHandler(this.mGridView_MouseDown);
      this.mGridView.MouseUp += new System.Windows.Forms.MouseEventHandler(this.mGridView_MouseUp);
      // 
      // mGridColEnabled
      // 
      resources.ApplyResources(this.mGridColEnabled, "mGridColEnabled");
      this.mGridColEnabled.ColumnEdit = this.mRepositoryItemCheckEditEnabled;
      this.mGridColEnabled.FieldName = "EnabledForImport";
      this.mGridColEnabled.Name = "mGridColEnabled";
      // 
      // mRepositoryItemCheckEditEnabled
      // 
      resources.ApplyResources(this.mRepositoryItemCheckEditEnabled, "mRepositoryItemCheckEditEnabled");
      this.mRepositoryItemCheckEditEnabled.Name = "mRepositoryItemCheckEditEnabled";
      // 
      // mGridColName
      // 
      resources.ApplyResources(this.mGridColName, "mGridColName");
      this.mGridColName.FieldName = "ShortName";
      this.mGridColName.MinWidth = 40;
      this.mGridColName.Name = "mGridColName";
      this.mGridColName.OptionsColumn.AllowFocus = false;
      // 
      // mTitledGroupPDUTypes
      // 
      resources.ApplyResources(this.mTitledGroupPDUTypes, "mTitledGroupPDUTypes");
      this.mTitledGroupPDUTypes.AutoSizeGroup = true;
      this.mTitledGroupPDUTypes.BackColor = System.Drawing.SystemColors.Window;
      this.mTitledGroupPDUTypes.Controls.Add(this.mLblDescriptionPDUFilter);
      this.mTitledGroupPDUTypes.Controls.Add(this.mGridControl);
      this.mTitledGroupPDUTypes.Image = null;
      this.mTitledGroupPDUTypes.Name = "mTitledGroupPDUTypes";
      // 
      // mLblDescriptionPDUFilter
      // 
      resources.ApplyResources(this.mLblDescriptionPDUFilter, "mLblDescriptionPDUFilter");
      this.mLblDescriptionPDUFilter.Name = "mLblDescriptionPDUFilter";
      // 
      // PDUTypesView
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.Controls.Add(this.mTitledGroupPDUTypes);
      this.Name = "PDUTypesView";
      ((System.ComponentModel.ISupportInitialize)(this.mGridControl)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mGridView)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mRepositoryItemCheckEditEnabled)).EndInit();
      this.mTitledGroupPDUTypes.ResumeLayout(false);
      this.ResumeLayout(false);

    }

    #endregion

    private DevExpress.XtraGrid.GridControl mGridControl;
    private DevExpress.XtraGrid.Views.Grid.GridView mGridView;
    private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit mRepositoryItemCheckEditEnabled;
    private Vector.Common.Forms.TitledGroup mTitledGroupPDUTypes;
    private DevExpress.XtraGrid.Columns.GridColumn mGridColEnabled;
    private DevExpress.XtraEditors.LabelControl mLblDescriptionPDUFilter;
    private DevExpress.XtraGrid.Columns.GridColumn mGridColName;
  }
}
