/*
 * Shows software components as a check-box tree built from a flat list, with ParentItem linking
 * each item to its parent. Initialize binds the list, builds the nodes, then copies each item's
 * EnabledForImport into its node's check state. When a node is checked or unchecked, the new state
 * is pushed to that node and all its descendants, both to the check box and to the bound item.
 * Mouse, focus, context-menu and load events go to a shared tree-list helper service.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.Nodes.Operations;
using Vector.Common.Forms;
using Vector.Common.DevExpress;

namespace Vector.CANoe.FunctionBus.AUTOSARImporterGUI
{
  public partial class SWCsView : UserControl, IViewBase
  {
    private List<SWCTreeItem> mSWCs;
    private XtraTreeListGeneralService mTreeListService;

    public SWCsView()
    {
      InitializeComponent();

      mTreeListService = new XtraTreeListGeneralService(mTreeList);
      mTreeList.MouseDown += new MouseEventHandler(mTreeList_MouseDown);
      mTreeList.FocusedColumnChanged += new FocusedColumnChangedEventHandler(mTreeList_FocusedColumnChanged);
      mTreeList.PopupMenuShowing += new PopupMenuShowingEventHandler(mTreeList_PopupMenuShowing);
      mTreeList.AfterCheckNode += new NodeEventHandler(mTreeList_AfterCheckNode);
      mTreeList.Load += new EventHandler(mTreeList_Load);
      
    }

   /// <summary>
   /// Visits each node and sets its check box from the bound item's EnabledForImport; it assumes
   /// every record is an SWCTreeItem.
   /// </summary>
   internal class InitialStateTreeListOperation : TreeListOperation
    {
      public override void Execute(TreeListNode node)
      {
        var item = (SWCTreeItem)node.TreeList.GetDataRecordByNode(node);
        node.Checked = item.EnabledForImport;
      }
    }

    /// <summary>
    /// Writes one state to both the node's check box and the bound item, so the tree and the model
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
        var item = (SWCTreeItem)node.TreeList.GetDataRecordByNode(node);
        item.EnabledForImport = mState;
      }
    }

    #region IViewBase Members

    public ViewType GetViewType()
    {
      return ViewType.eSWCs;
    }

    public string GetDisplayName()
    {
      return Properties.Resources.SoftwareComponents;
    }

    public void Initialize(ImportParametersViewModel p)
    {
      mSWCs = p.SWCs;
      mTreeList.DataSource = mSWCs;
      // Builds the nodes now, so the iterator on the next line has nodes to visit.
      mTreeList.ForceInitialize();      
      mTreeList.NodesIterator.DoOperation(new InitialStateTreeListOperation());
    }

    #endregion
    
    private void mTreeList_Load(object sender, EventArgs e)
    {
      if (mTreeListService != null)
        mTreeListService.InitAppearance();
    }
    
    private void mTreeList_MouseDown(object sender, MouseEventArgs e)
    {
      if (mTreeListService != null)
        mTreeListService.MouseDown(e);      
    }

    private void mTreeList_FocusedColumnChanged(object sender, FocusedColumnChangedEventArgs e)
    {
      if (mTreeListService != null)
        mTreeListService.FocusedColumnChanged(e);
    }

    private void mTreeList_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
    {
      // The context menu shows only the selection group of entries.
      if (mTreeListService != null)
        mTreeListService.PopupMenuShowing(e, XtraTreeListMenuGroups.eSelect, null, false);
    }

    private void mTreeList_AfterCheckNode(object sender, NodeEventArgs e)
    {
      // DoLocalOperation visits the given node and its children, so checking a parent with two
      // children sets all three nodes and their items to the same state.
      var nodes = new TreeListNodes(mTreeList);
      nodes.Add(e.Node);
      mTreeList.NodesIterator.DoLocalOperation(new SetCheckStateTreeListOperation(e.Node.Checked), nodes);
    }
  }
}
