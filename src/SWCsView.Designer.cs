namespace Vector.CANoe.FunctionBus.AUTOSARImporterGUI
{
	partial class SWCsView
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

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SWCsView));
      this.mTreeList = new DevExpress.XtraTreeList.TreeList();
      this.mTreeListColShortName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
      this.mTreeListColECU = new DevExpress.XtraTreeList.Columns.TreeListColumn();
      this.mTreeListColPrototype = new DevExpress.XtraTreeList.Columns.TreeListColumn();
      this.mTreeListColType = new DevExpress.XtraTreeList.Columns.TreeListColumn();
      this.mTitledGroupSWCs = new Vector.Common.Forms.TitledGroup();
      ((System.ComponentModel.ISupportInitialize)(this.mTreeList)).BeginInit();
      this.mTitledGroupSWCs.SuspendLayout();
      this.SuspendLayout();
      // 
      // mTreeList
      // 
      resources.ApplyResources(this.mTreeList, "mTreeList");
      this.mTreeList.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.mTreeListColShortName,
            this.mTreeListColECU,
            this.mTreeListColPrototype,
            this.mTreeListColType});
      this.mTreeList.LookAndFeel.UseDefaultLookAndFeel = false;
      this.mTreeList.LookAndFeel.UseWindowsXPTheme = true;
      this.mTreeList.Name = "mTreeList";
      this.mTreeList.OptionsBehavior.PopulateServiceColumns = true;
      this.mTreeList.OptionsCustomization.AllowColumnMoving = false;
      this.mTreeList.OptionsCustomization.AllowFilter = false;
      this.mTreeList.OptionsMenu.EnableColumnMenu = false;
      this.mTreeList.OptionsMenu.EnableFooterMenu = false;
      this.mTreeList.OptionsView.ShowCheckBoxes = true;
      this.mTreeList.OptionsView.ShowIndicator = false;
      this.mTreeList.ParentFieldName = "ParentItem";
      // 
      // mTreeListColShortName
      // 
      resources.ApplyResources(this.mTreeListColShortName, "mTreeListColShortName");
      this.mTreeListColShortName.FieldName = "ShortName";
      this.mTreeListColShortName.Name = "mTreeListColShortName";
      this.mTreeListColShortName.OptionsColumn.AllowEdit = false;
      // 
      // mTreeListColECU
      // 
      resources.ApplyResources(this.mTreeListColECU, "mTreeListColECU");
      this.mTreeListColECU.FieldName = "EcuName";
      this.mTreeListColECU.Name = "mTreeListColECU";
      this.mTreeListColECU.OptionsColumn.AllowEdit = false;
      // 
      // mTreeListColPrototype
      // 
      resources.ApplyResources(this.mTreeListColPrototype, "mTreeListColPrototype");
      this.mTreeListColPrototype.FieldName = "Prototype";
      this.mTreeListColPrototype.Name = "mTreeListColPrototype";
      this.mTreeListColPrototype.OptionsColumn.AllowEdit = false;
      // 
      // mTreeListColType
      // 
      resources.ApplyResources(this.mTreeListColType, "mTreeListColType");
      this.mTreeListColType.FieldName = "Type";
      this.mTreeListColType.Name = "mTreeListColType";
      this.mTreeListColType.OptionsColumn.AllowEdit = false;
      // 
      // mTitledGroupSWCs
      // 
      this.mTitledGroupSWCs.AutoSizeGroup = true;
      this.mTitledGroupSWCs.BackColor = System.Drawing.SystemColors.Window;
      this.mTitledGroupSWCs.Controls.Add(this.mTreeList);
      resources.ApplyResources(this.mTitledGroupSWCs, "mTitledGroupSWCs");
      this.mTitledGroupSWCs.Image = null;
      this.mTitledGroupSWCs.Name = "mTitledGroupSWCs";
      // 
      // SWCsView
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.Controls.Add(this.mTitledGroupSWCs);
      this.Name = "SWCsView";
      ((System.ComponentModel.ISupportInitialize)(this.mTreeList)).EndInit();
      this.mTitledGroupSWCs.ResumeLayout(false);
      this.ResumeLayout(false);

		}

		#endregion

		private DevExpress.XtraTreeList.TreeList mTreeList;
    private DevExpress.XtraTreeList.Columns.TreeListColumn mTreeListColShortName;
    private DevExpress.XtraTreeList.Columns.TreeListColumn mTreeListColECU;
    private DevExpress.XtraTreeList.Columns.TreeListColumn mTreeListColPrototype;
    private DevExpress.XtraTreeList.Columns.TreeListColumn mTreeListColType;
    private Vector.Common.Forms.TitledGroup mTitledGroupSWCs;
	}
}
