/*
 * Shows the view model's clusters and channels as a checkbox tree and keeps each row's check mark
 * in step with its record's EnabledForImport flag. Initialize binds the list as the data source,
 * builds the nodes at once and copies each record's flag onto its node. When the user checks or
 * unchecks a node, the new state goes to that node, its descendants and their records. Checking a
 * child also checks an unchecked parent and enables the parent's record. Load, mouse, focus and
 * menu events are handed to the general tree list service created in the constructor.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.Nodes.Operations;
using Vector.Common.DevExpress;

namespace Vector.CANoe.FunctionBus.AUTOSARImporterGUI
{
    /// <summary>
    /// Implements IViewBase so MainControl can list it in the navigation tree under its display
    /// name and pass it the shared view model.
    /// </summary>
    public class ClustersView : UserControl, IViewBase
    {
        /// <summary>
        /// The list bound as the tree's data source; its items are the records whose
        /// EnabledForImport flag the check handlers write.
        /// </summary>
        private List<ClusterChannelTreeItem> mClusters;
        /// <summary>
        /// Created after InitializeComponent because it wraps mTreeList; the event handlers do
        /// nothing while it is null.
        /// </summary>
        private XtraTreeListGeneralService mTreeListService;
        private IContainer components;
        private Vector.Common.Forms.TitledGroup mTitledGroupCOMClusters;
        private TreeList mTreeList;
        private DevExpress.XtraTreeList.Columns.TreeListColumn mColAdditionalInfo;
        private DevExpress.XtraTreeList.Columns.TreeListColumn mColClusterChannel;

        public ClustersView()
        {
            InitializeComponent();
            mClusters = new List<ClusterChannelTreeItem>();            
            mTreeListService = new XtraTreeListGeneralService(mTreeList);
        }

        public ViewType GetViewType()
        {
            return ViewType.eClusters;
        }

        public string GetDisplayName()
        {
            return Properties.Resources.ClusterElements;
        }

        public void Initialize(ImportParametersViewModel p)
        {            
            mClusters = p.Clusters;
            // The parent-child nesting of rows comes from the ParentItem field named in
            // InitializeComponent.
            mTreeList.DataSource = mClusters;
            // Builds the nodes now, so the iterator below finds them even if the control has not
            // been shown yet.
            mTreeList.ForceInitialize();
            // Iterate tree nodes after initialization to set initial checkboxes
            mTreeList.NodesIterator.DoOperation(new InitialStateTreeListOperation());            
        }  
        #region Designer

        private void mTreeList_Load(object sender, EventArgs e)
        {
            if (mTreeListService != null)
            {
                mTreeListService.InitAppearance();
            }
        }

        private void mTreeList_MouseDown(object sender, MouseEventArgs e)
        {
            if (mTreeListService != null)
            {
                mTreeListService.MouseDown(e);
            }
        }

        private void mTreeList_FocusedColumnChanged(object sender, DevExpress.XtraTreeList.FocusedColumnChangedEventArgs e)
        {
            if (mTreeListService != null)
            {
                mTreeListService.FocusedColumnChanged(e);
            }
        }

        private void mTreeList_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            if (mTreeListService != null)
            {
                mTreeListService.PopupMenuShowing(e, XtraTreeListMenuGroups.eMenuGroup1);
            }
        }
        #endregion

        private void mTreeList_AfterCheckNode(object sender, NodeEventArgs e)
        {
             // Wrapping the node in a collection lets DoLocalOperation apply the new state to this
             // node and its descendants instead of the whole tree.
             TreeListNodes nodes = new TreeListNodes(mTreeList);           
             nodes.Add(e.Node);
             mTreeList.NodesIterator.DoLocalOperation(new SetCheckStateTreeListOperation(e.Node.Checked), nodes);
            
            TreeListNode parent = e.Node.ParentNode;
            if (parent != null)
            {
                // Only checking propagates upward, and only the parent node and its record change,
                // not the parent's other children; unchecking a child leaves the parent checked.
                // For example, checking one channel under an unchecked cluster checks that cluster
                // while its sibling channels keep their state.
                if (e.Node.Checked && parent.Checked == false)
                {
                    parent.Checked = e.Node.Checked;
                    ClusterChannelTreeItem record = (ClusterChannelTreeItem)mTreeList.GetDataRecordByNode(parent);
                    if (record != null)
                    {
                        record.EnabledForImport = true;
                    }
                }
            }
        }

        internal class InitialStateTreeListOperation : TreeListOperation
        {
            public InitialStateTreeListOperation()
            {
            }

            public override void Execute(TreeListNode node)
            {
                ClusterChannelTreeItem record = (ClusterChannelTreeItem)node.TreeList.GetDataRecordByNode(node);
                if (record != null)
                {
                    node.Checked = record.EnabledForImport;
                }
            }
        }

        /// <summary>
        /// Writes one fixed state to each visited node and to its record, so the tree and the data
        /// stay in step.
        /// </summary>
        internal class SetCheckStateTreeListOperation : TreeListOperation
        {
            private bool mState;
            
            public SetCheckStateTreeListOperation(bool state)            
            {
                mState = state;
            }

            public override void Execute(TreeListNode node)
            {
                    node.Checked = mState;
                    ClusterChannelTreeItem record = (ClusterChannelTreeItem)node.TreeList.GetDataRecordByNode(node);
                    record.EnabledForImport = mState;
            }
        }

        #region Component Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ClustersView));
            this.mTitledGroupCOMClusters = new Vector.Common.Forms.TitledGroup();
            this.mTreeList = new DevExpress.XtraTreeList.TreeList();
            this.mColClusterChannel = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.mColAdditionalInfo = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.mTitledGroupCOMClusters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mTreeList)).BeginInit();
            this.SuspendLayout();
            // 
            // mTitledGroupCOMClusters
            // 
            resources.ApplyResources(this.mTitledGroupCOMClusters, "mTitledGroupCOMClusters");
            this.mTitledGroupCOMClusters.AutoSizeGroup = true;
            this.mTitledGroupCOMClusters.BackColor = System.Drawing.SystemColors.Window;
            this.mTitledGroupCOMClusters.Controls.Add(this.mTreeList);
            this.mTitledGroupCOMClusters.Image = null;
            this.mTitledGroupCOMClusters.Name = "mTitledGroupCOMClusters";
            // 
            // mTreeList
            // 
            resources.ApplyResources(this.mTreeList, "mTreeList");
            this.mTreeList.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.mColClusterChannel,
            this.mColAdditionalInfo});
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
            this.mTreeList.Load += new System.EventHandler(this.mTreeList_Load);
            this.mTreeList.MouseDown += new System.Windows.Forms.MouseEventHandler(this.mTreeList_MouseDown);
            this.mTreeList.AfterCheckNode += new DevExpress.XtraTreeList.NodeEventHandler(this.mTreeList_AfterCheckNode);
            this.mTreeList.FocusedColumnChanged += new DevExpress.XtraTreeList.FocusedColumnChangedEventHandler(this.mTreeList_FocusedColumnChanged);
            this.mTreeList.PopupMenuShowing += new DevExpress.XtraTreeList.PopupMenuShowingEventHandler(this.mTreeList_PopupMenuShowing);
            // 
            // mColClusterChannel
            // 
            resources.ApplyResources(this.mColClusterChannel, "mColClusterChannel");
            this.mColClusterChannel.FieldName = "ShortName";
            this.mColClusterChannel.Name = "mColClusterChannel";
            this.mColClusterChannel.OptionsColumn.AllowEdit = false;
            // 
            // mColAdditionalInfo
            // 
            resources.ApplyResources(this.mColAdditionalInfo, "mColAdditionalInfo");
            this.mColAdditionalInfo.FieldName = "AdditionalInfo";
            this.mColAdditionalInfo.Name = "mColAdditionalInfo";
            this.mColAdditionalInfo.OptionsColumn.AllowEdit = false;
            // 
            // ClustersView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.mTitledGroupCOMClusters);
            this.Name = "ClustersView";
            this.mTitledGroupCOMClusters.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mTreeList)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
