/*
 * These tests drive the cluster and SWC check trees as a user would and check that the
 * EnabledForImport flags of the sample parameters move with the node checks. Each click flips a
 * node and raises OnAfterCheck with a mouse action, so the tree's AfterCheckNode reaches the
 * component.
 */
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraTreeList;
using Vector.CANoe.FunctionBus.AUTOSARImporterGUI;
using Xunit;

namespace Tests
{
    public class CheckTreeTests
    {
        /// <summary>Toggles the node as a mouse click on its check box does.</summary>
        private static void Click(TreeNode node)
        {
            node.Checked = !node.Checked;
            Host.Raise(node.TreeView, "OnAfterCheck", new TreeViewEventArgs(node, TreeViewAction.ByMouse));
        }

        [Fact]
        public void ClusterTreeFollowsAndWritesEnabledForImport()
        {
            using (var host = new Host(Host.SampleParameters()))
            {
                var tree = Host.Field<TreeList>(host.Show<ClustersView>("Cluster Elements"), "mTreeList");
                var clusters = host.Parameters.Clusters;
                TreeNode can = tree.Nodes[0], flexRay = tree.Nodes[1];
                Assert.Equal(2, tree.Nodes.Count);
                Assert.StartsWith("CAN1", can.Text);
                Assert.EndsWith("CAN", can.Text);
                Assert.EndsWith("FlexRay", flexRay.Text);
                // Splitting on the three-space separator takes the second column, which here holds
                // the channels' ChannelDetail values.
                Assert.Equal(new[] { "Channel A", "Channel B" }, flexRay.Nodes.Cast<TreeNode>().Select(n => n.Text.Split(new[] { "   " }, 0)[1]));
                Assert.True(can.Checked && can.Nodes[0].Checked);
                Assert.False(flexRay.Checked || flexRay.Nodes[0].Checked);

                Click(can);
                Assert.False(clusters[0].EnabledForImport || clusters[0].Channels[0].EnabledForImport);
                Assert.False(can.Nodes[0].Checked);

                // Checking one FlexRay channel turns on its cluster and the cluster's node, but
                // not the sibling channel.
                Click(flexRay.Nodes[1]);
                Assert.True(clusters[1].EnabledForImport && clusters[1].Channels[1].EnabledForImport && flexRay.Checked);
                Assert.False(clusters[1].Channels[0].EnabledForImport || flexRay.Nodes[0].Checked);
            }
        }

        [Fact]
        public void SwcTreeIsBuiltFromTheFlatListAndPassesChecksDown()
        {
            using (var host = new Host(Host.SampleParameters()))
            {
                var tree = Host.Field<TreeList>(host.Show<SWCsView>("Software Components"), "mTreeList");
                var swcs = host.Parameters.SWCs;
                // The flat list starts with Leaf, so having only Top and Comp as roots shows that
                // the nesting does not depend on list order.
                Assert.Equal(new[] { "Top", "Comp" }, tree.Nodes.Cast<TreeNode>().Select(n => n.Text.Split(' ')[0]));
                TreeNode composition = tree.Nodes[1], inner = composition.Nodes[0], leaf = inner.Nodes[0];
                Assert.StartsWith("Inner", inner.Text);
                Assert.StartsWith("Leaf", leaf.Text);
                Assert.Contains("ECU1   TopProto   Application Component", tree.Nodes[0].Text);
                Assert.True(inner.Checked);
                Assert.False(composition.Checked || leaf.Checked);

                Click(composition);
                // The check on the composition passes down to Inner and Leaf, so every SWC except
                // Top ends up enabled.
                Assert.True(swcs.All(s => s.EnabledForImport == (s.ShortName != "Top")));
                Assert.True(leaf.Checked);

                Click(leaf);
                // swcs[0] is Leaf and swcs[2] is Inner, following the order of the list in
                // SampleParameters. Unchecking the leaf does not uncheck its parent.
                Assert.False(swcs[0].EnabledForImport);
                Assert.True(swcs[2].EnabledForImport && inner.Checked);
            }
        }
    }
}
