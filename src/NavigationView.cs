using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Vector.CANoe.FunctionBus.AUTOSARImporter.Interface;
using Vector.CANoe.FunctionBus.AUTOSARImporterGUI.Properties;

namespace Vector.CANoe.FunctionBus.AUTOSARImporterGUI
{
    /// <summary>
    /// Tree of view entries. Each node's Tag holds the IViewBase to show when that node is
    /// selected.
    /// </summary>
    public class NavigationView : UserControl
    {
        public event EventHandler<EventArgs> ViewSelected;

        public NavigationView()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Returns the user control of the selected view. Returns null if none is selected.
        /// </summary>
        /// <returns></returns>
        internal IViewBase GetSelectedView()
        {
            if (mTreeView.SelectedNode != null)
            {
                return mTreeView.SelectedNode.Tag as IViewBase;
            }

            return null;
        }
        /// <summary>
        /// Adds views, which are correspondingly mapped to the passed AUTOSAR layer (combination) to the navigation tree.
        /// </summary>
        /// <param name="views">All views, which have to be added to the navigation tree (dependent on the given AUTOSAR layer)</param>
        /// <param name="asrLayer">The AUTOSAR layer, to which the presented views are mapped. Depending on the given layer, some views will be hidden.</param>
        internal void AddViews(Dictionary<UInt32, IViewBase[]> views, AutosarLayer asrLayer)
        {
            //stop refreshing the tree view
            mTreeView.BeginUpdate();

            // remove all child nodes but retain root node
            if (mTreeView.Nodes.Count > 1)
            {
                // The loop counts down so the remaining indices stay valid, and it stops above 0
                // so the first root node survives every rebuild.
                for (int i = mTreeView.Nodes.Count - 1; i > 0; i--)
                {
                    mTreeView.Nodes.RemoveAt(i);
                }
            }

            //add communication views to root node if communication layer is given
            if (asrLayer.HasFlag(AutosarLayer.eApplicationLayer))
            {
                // AfterSelect recognises this group node by its text, so its text must stay
                // Resources.Communication.
                TreeNode initialCommunicationsNode = mTreeView.Nodes.Add(Resources.Communication);

                // If the communication flag is set but the dictionary has no key for it, this
                // lookup throws KeyNotFoundException.
                foreach (IViewBase view in views[(UInt32)AutosarLayer.eApplicationLayer])
                {
                    TreeNode node = initialCommunicationsNode.Nodes.Add(view.GetDisplayName());
                    node.Tag = view;
                    //select first subnode
                    if (initialCommunicationsNode.Tag == null)
                    {
                        initialCommunicationsNode.Tag = view;
                    }
                }
            }

            //add software-components to root node if software component layer is given
            if (asrLayer.HasFlag(AutosarLayer.eSoftwareComponentLayer))
            {
                foreach (IViewBase view in views[(UInt32)AutosarLayer.eSoftwareComponentLayer])
                {
                    // Software-component views are added as root nodes after the Communication
                    // group.
                    TreeNode node = mTreeView.Nodes.Add(view.GetDisplayName());
                    node.Tag = view;
                }
            }

            mTreeView.ExpandAll();
            // Every rebuild resets the selection to the first root node, so at least one node must
            // exist at this point.
            mTreeView.SelectedNode = mTreeView.Nodes[0];
            // Removing the handler before adding it keeps exactly one subscription, even though
            // AddViews runs on every layer change.
            mTreeView.AfterSelect -= mTreeView_AfterSelect;
            mTreeView.AfterSelect += mTreeView_AfterSelect;

            //resume refreshing of tree view
            mTreeView.EndUpdate();
        }

        private void mTreeView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Selecting the group moves the selection to its first child. That assignment raises
            // AfterSelect again, so ViewSelected fires for the child and then once more here, and
            // handlers must tolerate the repeat.
            if (e.Node.Text == Resources.Communication && e.Node.FirstNode != null)
            {
                mTreeView.SelectedNode = e.Node.FirstNode;
            }

            RaiseViewSelectedEvent();
        }

        private void RaiseViewSelectedEvent()
        {
            if (ViewSelected != null)
            {
                ViewSelected(this, EventArgs.Empty);
            }
        }
        
        #region Component Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NavigationView));
            this.mTreeView = new System.Windows.Forms.TreeView();
            this.SuspendLayout();
            // 
            // mTreeView
            // 
            resources.ApplyResources(this.mTreeView, "mTreeView");
            this.mTreeView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.mTreeView.FullRowSelect = true;
            this.mTreeView.HideSelection = false;
            this.mTreeView.ItemHeight = 18;
            this.mTreeView.Name = "mTreeView";
            this.mTreeView.ShowLines = false;
            this.mTreeView.ShowPlusMinus = false;
            // 
            // NavigationView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.mTreeView);
            this.Name = "NavigationView";
            this.ResumeLayout(false);

        }

        #endregion

        private TreeView mTreeView;
        private IContainer components;
    }
}
