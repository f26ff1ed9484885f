// Stand-in for the DevExpress TreeList, which is not available here: a WinForms TreeView that
// builds its nodes from a flat data source (key "ID", parent from ParentFieldName), shows the
// columns' values on one line and reports the user's check clicks. Only the members that the
// GUI component uses are present.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.Nodes.Operations;

namespace DevExpress.XtraTreeList
{
    /// <summary>
    /// Nodes exist only after ForceInitialize, so DataSource, ParentFieldName, Columns and
    /// OptionsView must be set before it runs. A record nests under its parent only if the parent's
    /// record came earlier in the list; otherwise it becomes a root. When an ID repeats, later
    /// children attach to the last node with that ID. NodesIterator walks the finished TreeView,
    /// and only user check clicks come out through AfterCheckNode.
    /// </summary>
    public delegate void NodeEventHandler(object sender, NodeEventArgs e);
    public delegate void FocusedColumnChangedEventHandler(object sender, FocusedColumnChangedEventArgs e);
    public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);

    public class NodeEventArgs : EventArgs
    {
        public NodeEventArgs(TreeListNode node)
        {
            Node = node;
        }

        public TreeListNode Node { get; private set; }
    }

    public class FocusedColumnChangedEventArgs : EventArgs
    {
    }

    public class PopupMenuShowingEventArgs : EventArgs
    {
    }

    public class TreeList : TreeView, ISupportInitialize
    {
        private const string KeyFieldName = "ID";
        private bool mLoaded;

        public TreeList()
        {
            Columns = new List<TreeListColumn>();
            LookAndFeel = new LookAndFeelOptions();
            OptionsBehavior = new TreeListOptionsBehavior();
            OptionsCustomization = new TreeListOptionsCustomization();
            OptionsMenu = new TreeListOptionsMenu();
            OptionsView = new TreeListOptionsView();
            NodesIterator = new TreeListNodesIterator(this);
        }

        public event EventHandler Load;
        public event NodeEventHandler AfterCheckNode;
        // The stand-in has no context menu and no focused column, so these are never raised.
#pragma warning disable 67
        public event FocusedColumnChangedEventHandler FocusedColumnChanged;
        public event PopupMenuShowingEventHandler PopupMenuShowing;
#pragma warning restore 67

        public object DataSource { get; set; }
        public string ParentFieldName { get; set; }
        public List<TreeListColumn> Columns { get; private set; }
        public LookAndFeelOptions LookAndFeel { get; private set; }
        public TreeListOptionsBehavior OptionsBehavior { get; private set; }
        public TreeListOptionsCustomization OptionsCustomization { get; private set; }
        public TreeListOptionsMenu OptionsMenu { get; private set; }
        public TreeListOptionsView OptionsView { get; private set; }
        public TreeListNodesIterator NodesIterator { get; private set; }

        /// <summary>Builds one node per record of DataSource, in list order.</summary>
        public void ForceInitialize()
        {
            CheckBoxes = OptionsView.ShowCheckBoxes;
            Nodes.Clear();
            var nodesByKey = new Dictionary<object, TreeListNode>();
            foreach (object record in (IEnumerable)DataSource ?? new object[0])
            {
                // All column values go into one node text, joined by three spaces, so values "A"
                // and "B" give "A   B". DevExpress shows each value in its own column.
                var node = new TreeListNode(record, string.Join("   ", Columns.Select(c => Convert.ToString(ReadField(record, c.FieldName)))));
                object key = ReadField(record, KeyFieldName);
                if (key != null)
                    nodesByKey[key] = node;
                object parentKey = ReadField(record, ParentFieldName);
                TreeListNode parent;
                if (parentKey != null && nodesByKey.TryGetValue(parentKey, out parent))
                    parent.Nodes.Add(node);
                else
                    Nodes.Add(node);
            }
            ExpandAll();
        }

        public object GetDataRecordByNode(TreeListNode node)
        {
            return node == null ? null : node.Record;
        }

        internal IEnumerable<TreeListNode> RootNodes
        {
            get { return Nodes.Cast<TreeListNode>(); }
        }

        private static object ReadField(object record, string fieldName)
        {
            var property = fieldName == null ? null : record.GetType().GetProperty(fieldName);
            return property == null ? null : property.GetValue(record, null);
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            if (!mLoaded)
            {
                mLoaded = true;
                Load?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>Only a check by the user (mouse or keyboard) is reported, not one set by code.</summary>
        protected override void OnAfterCheck(TreeViewEventArgs e)
        {
            base.OnAfterCheck(e);
            if (e.Action != TreeViewAction.Unknown)
                AfterCheckNode?.Invoke(this, new NodeEventArgs((TreeListNode)e.Node));
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }

    public class TreeListNodesIterator
    {
        private readonly TreeList mTreeList;

        internal TreeListNodesIterator(TreeList treeList)
        {
            mTreeList = treeList;
        }

        /// <summary>Runs the operation on every node, parents before children.</summary>
        public void DoOperation(TreeListOperation operation)
        {
            DoLocalOperation(operation, mTreeList.RootNodes);
        }

        /// <summary>Runs the operation on each given node and all of its descendants.</summary>
        public void DoLocalOperation(TreeListOperation operation, IEnumerable<TreeListNode> nodes)
        {
            foreach (TreeListNode node in nodes.ToList())
            {
                operation.Execute(node);
                DoLocalOperation(operation, node.Nodes.Cast<TreeListNode>());
            }
        }
    }

    public class LookAndFeelOptions
    {
        public bool UseDefaultLookAndFeel { get; set; }
        public bool UseWindowsXPTheme { get; set; }
    }

    public class TreeListOptionsBehavior
    {
        public bool PopulateServiceColumns { get; set; }
    }

    public class TreeListOptionsCustomization
    {
        public bool AllowColumnMoving { get; set; }
        public bool AllowFilter { get; set; }
    }

    public class TreeListOptionsMenu
    {
        public bool EnableColumnMenu { get; set; }
        public bool EnableFooterMenu { get; set; }
    }

    public class TreeListOptionsView
    {
        public bool ShowCheckBoxes { get; set; }
        /// <summary>
        /// ShowIndicator is stored but never read here, and so are a column's Caption and
        /// AllowEdit. DevExpress uses them to draw the indicator panel and the column headers, and
        /// to decide whether cells can be edited.
        /// </summary>
        public bool ShowIndicator { get; set; }
    }
}

namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListColumn
    {
        public TreeListColumn()
        {
            OptionsColumn = new TreeListOptionsColumn();
        }

        public string Caption { get; set; }
        public string FieldName { get; set; }
        public string Name { get; set; }
        public TreeListOptionsColumn OptionsColumn { get; private set; }
    }

    public class TreeListOptionsColumn
    {
        public bool AllowEdit { get; set; }
    }
}

namespace DevExpress.XtraTreeList.Nodes
{
    public class TreeListNode : TreeNode
    {
        internal TreeListNode(object record, string text) : base(text)
        {
            Record = record;
        }

        internal object Record { get; private set; }

        public TreeListNode ParentNode
        {
            get { return Parent as TreeListNode; }
        }

        public TreeList TreeList
        {
            get { return TreeView as TreeList; }
        }
    }

    public class TreeListNodes : List<TreeListNode>
    {
        public TreeListNodes(TreeList treeList)
        {
        }
    }
}

namespace DevExpress.XtraTreeList.Nodes.Operations
{
    public abstract class TreeListOperation
    {
        public abstract void Execute(TreeListNode node);
    }
}
