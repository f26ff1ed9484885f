/*
 * The host creates the GUI component through its module, initializes it with the given
 * ImportParameters and shows its user control in a real Form. Tests then reach private controls by
 * field name and drive them through their protected event methods. Application.DoEvents runs after
 * showing the form and after each navigation, so queued WinForms messages are handled before a
 * test reads results. SampleParameters builds a fresh set on each call, so a test can change it
 * before creating a Host.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Vector.CANoe.FunctionBus.AUTOSARImporter.Interface;
using Vector.CANoe.FunctionBus.AUTOSARImporterGUI;
using Xunit;

// Mono's WinForms is not safe across threads.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>Joins the GUI component as the host does and shows it in a window.</summary>
    internal sealed class Host : IDisposable
    {
        private readonly Form mForm;

        public Host(ImportParameters parameters)
        {
            Parameters = parameters;
            Component = new GUIComponentModule().CreateGUIComponent();
            Component.Initialize(parameters);
            mForm = new Form { Size = new Size(800, 600) };
            Component.GetUserControl().Dock = DockStyle.Fill;
            mForm.Controls.Add(Component.GetUserControl());
            mForm.Show();
            Application.DoEvents();
        }

        public ImportParameters Parameters { get; private set; }
        public IGUIComponent Component { get; private set; }

        public TreeView Navigation
        {
            // The navigation tree is reached through two private fields by name, so renaming
            // mNavigationView or mTreeView breaks every test that uses this property.
            get { return Field<TreeView>(Field<NavigationView>(Component, "mNavigationView"), "mTreeView"); }
        }

        public Control ShownView
        {
            // The shown view is taken to be the first control in the split container's second
            // panel.
            get { return Field<SplitContainer>(Component, "mSplitContainer").Panel2.Controls[0]; }
        }

        /// <summary>Selects the navigation node with this text and returns the view then shown.</summary>
        public T Show<T>(string page) where T : Control
        {
            // Only the roots and their direct children are searched, and a later match overrides
            // an earlier one. If nothing matches, the selection stays as it was and the current
            // view is returned.
            foreach (TreeNode node in Navigation.Nodes)
                foreach (TreeNode candidate in new[] { node }.Concat(node.Nodes.Cast<TreeNode>()))
                    if (candidate.Text == page)
                        Navigation.SelectedNode = candidate;
            Application.DoEvents();
            // The cast throws InvalidCastException when the view now shown is not a T.
            return (T)ShownView;
        }

        public static T Field<T>(object owner, string name)
        {
            // GetField with these flags does not find private fields declared on a base class. It
            // returns null then, and GetValue throws NullReferenceException.
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        /// <summary>Calls a protected method, as WinForms does when it raises the event.</summary>
        public static void Raise(object target, string method, params object[] args)
        {
            for (Type type = target.GetType(); type != null; type = type.BaseType)
            {
                MethodInfo info = type.GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                if (info != null)
                {
                    info.Invoke(target, args);
                    return;
                }
            }
            // This is reached only when no class in the hierarchy declares a non-public instance
            // method with that name.
            throw new MissingMethodException(method);
        }

        /// <summary>Both layers, one file of version 00046, three clusters, three PDU types and four SWCs.</summary>
        public static ImportParameters SampleParameters()
        {
            // SdAepPort 30501 is one of the AvailableAepPorts, and the SOME/IP test expects it to
            // be selected at start.
            var p = new ImportParameters
            {
                AutosarLayerToImport = AutosarLayer.eApplicationLayer | AutosarLayer.eSoftwareComponentLayer,
                NameSpaceDataTypesCOM = "ComTypes",
                DummyServiceFEPName = "Dummy",
                SdAepPort = 30501,
            };
            p.AvailableAepPorts.AddRange(new uint[] { 30490, 30501 });
            // The parameter tests expect version 00046 to count as not adaptive, and 00043 and
            // 00044 to count as adaptive.
            p.FileInfos.Add(new FileInfo { Version = "00046" });
            var can = new ClusterInfo { ShortName = "CAN1", Protocol = ProtocolType.eCAN, EnabledForImport = true };
            can.Channels.Add(new ChannelInfo { ShortName = "CAN1_Ch", ChannelDetail = "500 kBit/s", EnabledForImport = true });
            // FlexRay, its two channels and NmPdu start disabled, so the tests can switch them on.
            var flexRay = new ClusterInfo { ShortName = "FR1", Protocol = ProtocolType.eFlexRay };
            flexRay.Channels.Add(new ChannelInfo { ShortName = "FR1_A", ChannelDetail = "Channel A" });
            flexRay.Channels.Add(new ChannelInfo { ShortName = "FR1_B", ChannelDetail = "Channel B" });
            p.Clusters.AddRange(new IClusterInfo[] { can, flexRay });
            p.PDUTypes.Add(new PDUTypeInfo { ShortName = "ISignalIPdu", EnabledForImport = true });
            p.PDUTypes.Add(new PDUTypeInfo { ShortName = "NmPdu" });
            p.PDUTypes.Add(new PDUTypeInfo { ShortName = "MultiplexedIPdu", EnabledForImport = true });
            var composition = new SWCInfo { ShortName = "Comp", Type = SWCType.eCompositionComponent };
            // The Parent links form the chain Comp, Inner, Leaf. Top has no parent, so the SWC
            // tree gets two roots.
            var inner = new SWCInfo { ShortName = "Inner", Type = SWCType.eCompositionComponent, EnabledForImport = true, Parent = composition };
            var leaf = new SWCInfo { ShortName = "Leaf", Parent = inner };
            var top = new SWCInfo { ShortName = "Top", EcuName = "ECU1", PrototypeName = "TopProto" };
            // The host lists every depth; the order of this list must not matter.
            p.SWCs.AddRange(new ISWCInfo[] { leaf, top, inner, composition });
            return p;
        }

        public void Dispose()
        {
            mForm.Dispose();
        }
    }
}
