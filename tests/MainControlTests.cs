/*
 * These tests check that the navigation tree follows the chosen layers and that selecting a page
 * shows its view. They also check that the SOME/IP page writes back into ImportParameters and that
 * a help request raises HelpRequestedEvent with the component as sender.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Vector.CANoe.FunctionBus.AUTOSARImporter.Interface;
using Vector.CANoe.FunctionBus.AUTOSARImporterGUI;
using Xunit;

namespace Tests
{
    public class MainControlTests
    {
        private static string[] Texts(TreeNodeCollection nodes)
        {
            return nodes.Cast<TreeNode>().Select(n => n.Text).ToArray();
        }

        [Fact]
        public void NavigationOffersThePagesOfTheChosenLayersAndShowsTheSelectedOne()
        {
            using (var host = new Host(Host.SampleParameters()))
            {
                // With both layers chosen there are three top pages, and the parameters view is
                // shown before any selection.
                Assert.Equal(new[] { "Import Parameters", "Communication", "Software Components" }, Texts(host.Navigation.Nodes));
                Assert.Equal(new[] { "SOME/IP", "Cluster Elements", "PDU Filter" }, Texts(host.Navigation.Nodes[1].Nodes));
                Assert.IsType<ParametersView>(host.ShownView);

                Assert.IsType<SWCsView>(host.Show<Control>("Software Components"));
                Assert.IsType<PDUTypesView>(host.Show<Control>("PDU Filter"));
                // Selecting Communication shows the SOME/IP view and moves the selection to its
                // first child.
                Assert.IsType<SOMEIPParametersView>(host.Show<Control>("Communication"));
                Assert.Equal("SOME/IP", host.Navigation.SelectedNode.Text);
            }

            var swcOnly = Host.SampleParameters();
            swcOnly.AutosarLayerToImport = AutosarLayer.eSoftwareComponentLayer;
            // With only the SWC layer, the Communication page and its children are left out.
            using (var host = new Host(swcOnly))
                Assert.Equal(new[] { "Import Parameters", "Software Components" }, Texts(host.Navigation.Nodes));
        }

        [Fact]
        public void SomeIpPageWritesTheChosenPortAndTheUnboundAepOption()
        {
            using (var host = new Host(Host.SampleParameters()))
            {
                var view = host.Show<SOMEIPParametersView>("SOME/IP");
                var port = Host.Field<ComboBox>(view, "mCB_SDPort");
                Assert.Equal("30501", port.SelectedItem);

                port.SelectedIndex = port.FindStringExact("30490");
                Assert.Equal(30490u, host.Parameters.SdAepPort);
                // Index 0 stands for no port, so choosing it sets SdAepPort to null.
                port.SelectedIndex = 0;
                Assert.Null(host.Parameters.SdAepPort);

                Host.Field<CheckBox>(view, "mCB_ImportUnboundAEPs").Checked = true;
                Assert.True(host.Parameters.ImportUnboundAEPs);
            }
        }

        [Fact]
        public void HelpRequestOnTheControlReachesTheHost()
        {
            using (var host = new Host(Host.SampleParameters()))
            {
                object sender = null;
                host.Component.HelpRequestedEvent += (s, e) => sender = s;
                // Raise finds OnHelpRequested on whichever class declares it. The handler keeps
                // the sender so the test can check that it is the component object itself.
                Host.Raise(host.Component, "OnHelpRequested", new HelpEventArgs(Point.Empty));
                Assert.Same(host.Component, sender);
            }
        }
    }
}
