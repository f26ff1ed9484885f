// The host's part: builds the parameters as the importer would after reading AUTOSAR files,
// embeds the GUI component in a window and prints what the user has chosen when it closes.
using System;
using System.Linq;
using System.Windows.Forms;
using Vector.CANoe.FunctionBus.AUTOSARImporter.Interface;
using Vector.CANoe.FunctionBus.AUTOSARImporterGUI;

internal static class Program
{
    /// <summary>
    /// Windows Forms needs the main thread in a single-threaded apartment for its COM-based
    /// features, such as the clipboard, drag and drop and the common dialogs.
    /// </summary>
    [STAThread]
    private static void Main()
    {
        // The component and Print share this one parameters object, so Print shows whatever it
        // holds after the window closes, including any choices the component has written into it.
        var parameters = CreateParameters();
        IGUIComponent component = new GUIComponentModule().CreateGUIComponent();
        component.Initialize(parameters);
        // The handler only logs the runtime type name of whichever object raised the help request.
        component.HelpRequestedEvent += (sender, e) => Console.WriteLine("Help requested by " + sender.GetType().Name);

        var form = new Form { Text = "AUTOSAR Import", Width = 760, Height = 560 };
        UserControl control = component.GetUserControl();
        // Fill docking lets the control take the whole client area and follow the form when it is
        // resized.
        control.Dock = DockStyle.Fill;
        form.Controls.Add(control);
        // Run shows the form and blocks until it is closed, so Print runs only after the user has
        // finished choosing.
        Application.Run(form);

        Print(parameters);
    }

    private static ImportParameters CreateParameters()
    {
        var p = new ImportParameters
        {
            AutosarLayerToImport = AutosarLayer.eApplicationLayer | AutosarLayer.eSoftwareComponentLayer,
            NameSpaceDataTypesCOM = "ComTypes",
            NameSpaceDataObjectsCOM = "ComObjects",
            NameSpaceDataTypesSWC = "SwcTypes",
            NameSpaceDataObjectsSWC = "SwcObjects",
            DummyServiceFEPName = "DummyFEP",
            MapServiceSignalsAlsoToFields = true,
            SdAepPort = 30490,
        };
        // The offered ports include 30490, the same value set as SdAepPort above.
        p.AvailableAepPorts.AddRange(new uint[] { 30490, 30501 });
        p.FileInfos.Add(new FileInfo { Version = "00046" });

        // EnabledForImport marks what starts ticked: the CAN cluster and its channel are on, while
        // the FlexRay cluster and both its channels are off.
        var can = new ClusterInfo { ShortName = "CAN_Body", Protocol = ProtocolType.eCAN, EnabledForImport = true };
        can.Channels.Add(new ChannelInfo { ShortName = "CAN_Body_Channel", ChannelDetail = "500 kBit/s", EnabledForImport = true });
        var flexRay = new ClusterInfo { ShortName = "FR_Chassis", Protocol = ProtocolType.eFlexRay };
        flexRay.Channels.Add(new ChannelInfo { ShortName = "FR_Channel_A", ChannelDetail = "Channel A" });
        flexRay.Channels.Add(new ChannelInfo { ShortName = "FR_Channel_B", ChannelDetail = "Channel B" });
        var ethernet = new ClusterInfo { ShortName = "ETH_Backbone", Protocol = ProtocolType.eEthernet, EnabledForImport = true };
        ethernet.Channels.Add(new ChannelInfo { ShortName = "ETH_VLAN_10", ChannelDetail = "VLAN 10", EnabledForImport = true });
        ethernet.Channels.Add(new ChannelInfo { ShortName = "ETH_VLAN_20", ChannelDetail = "VLAN 20" });
        p.Clusters.AddRange(new IClusterInfo[] { can, flexRay, ethernet });

        p.PDUTypes.Add(new PDUTypeInfo { ShortName = "I-SIGNAL-I-PDU", EnabledForImport = true });
        p.PDUTypes.Add(new PDUTypeInfo { ShortName = "NM-PDU" });
        p.PDUTypes.Add(new PDUTypeInfo { ShortName = "MULTIPLEXED-I-PDU", EnabledForImport = true });

        // Setting Parent adds the child to the parent's Children, so Comfort gets SeatControl and
        // ClimateControl as children, each of depth 2 and with a path such as Comfort/SeatControl.
        var composition = new SWCInfo { ShortName = "Comfort", EcuName = "BodyECU", PrototypeName = "ComfortPrototype", Type = SWCType.eCompositionComponent, EnabledForImport = true };
        var seat = new SWCInfo { ShortName = "SeatControl", EcuName = "BodyECU", PrototypeName = "SeatControlPrototype", Type = SWCType.eApplicationComponent, EnabledForImport = true, Parent = composition };
        var climate = new SWCInfo { ShortName = "ClimateControl", EcuName = "BodyECU", PrototypeName = "ClimateControlPrototype", Type = SWCType.eApplicationComponent, Parent = composition };
        // WiperControl has no parent, so it is a top-level component of depth 1 whose path is just
        // its short name.
        var wiper = new SWCInfo { ShortName = "WiperControl", EcuName = "FrontECU", PrototypeName = "WiperControlPrototype", Type = SWCType.eApplicationComponent };
        // SWCs lists all four components flat, children included; the hierarchy lives only in the
        // Parent and Children links.
        p.SWCs.AddRange(new ISWCInfo[] { composition, seat, climate, wiper });
        return p;
    }

    private static void Print(ImportParameters p)
    {
        // The flags enum prints its set members by name, so the layers chosen above show as
        // "eApplicationLayer, eSoftwareComponentLayer", and a zero value prints as NONE.
        Console.WriteLine("AutosarLayerToImport: " + p.AutosarLayerToImport);
        Console.WriteLine("NameSpaceDataTypesCOM: " + p.NameSpaceDataTypesCOM);
        Console.WriteLine("NameSpaceDataObjectsCOM: " + p.NameSpaceDataObjectsCOM);
        Console.WriteLine("NameSpaceDataTypesSWC: " + p.NameSpaceDataTypesSWC);
        Console.WriteLine("NameSpaceDataObjectsSWC: " + p.NameSpaceDataObjectsSWC);
        Console.WriteLine("MapServiceSignalsAlsoToFields: " + p.MapServiceSignalsAlsoToFields);
        Console.WriteLine("CreateDummyServiceFEPs: " + p.CreateDummyServiceFEPs);
        Console.WriteLine("AlwaysCreateSemanticSignals: " + p.AlwaysCreateSemanticSignals);
        Console.WriteLine("DummyServiceFEPName: " + p.DummyServiceFEPName);
        // A null port prints as (none) rather than as an empty string.
        Console.WriteLine("SdAepPort: " + (p.SdAepPort.HasValue ? p.SdAepPort.ToString() : "(none)"));
        Console.WriteLine("ImportUnboundAEPs: " + p.ImportUnboundAEPs);
        Console.WriteLine("Enabled clusters: " + string.Join(", ", p.Clusters.Where(c => c.EnabledForImport).Select(c => c.ShortName)));
        // Channels are gathered across every cluster, disabled ones included, so a ticked channel
        // of an unticked cluster is still listed; with the data as built this gives
        // CAN_Body_Channel, ETH_VLAN_10.
        Console.WriteLine("Enabled channels: " + string.Join(", ", p.Clusters.SelectMany(c => c.Channels).Where(c => c.EnabledForImport).Select(c => c.ShortName)));
        // With nothing changed by the user, this line reads Comfort, SeatControl, and the PDU line
        // reads I-SIGNAL-I-PDU, MULTIPLEXED-I-PDU.
        Console.WriteLine("Enabled SWCs: " + string.Join(", ", p.SWCs.Where(s => s.EnabledForImport).Select(s => s.ShortName)));
        Console.WriteLine("Enabled PDU types: " + string.Join(", ", p.PDUTypes.Where(t => t.EnabledForImport).Select(t => t.ShortName)));
    }
}
