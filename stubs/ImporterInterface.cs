// Stand-in for the importer host's interface assembly, which is not available here. It holds
// only the members that the GUI component uses, plus the host's plain data classes that build
// the input (used by the example and the tests).
using System;
using System.Collections.Generic;

namespace Vector.CANoe.FunctionBus.AUTOSARImporter.Interface
{
    [Flags]
    public enum AutosarLayer
    {
        NONE = 0,
        eApplicationLayer = 1,
        eSoftwareComponentLayer = 2
    }

    public enum ProtocolType { eCAN, eEthernet, eFlexRay }

    public enum SWCType { eApplicationComponent, eCompositionComponent }

    public interface IFileInfo
    {
        string Version { get; }
    }

    public interface IChannelInfo
    {
        string ShortName { get; }
        string ChannelDetail { get; }
        bool EnabledForImport { get; set; }
    }

    public interface IClusterInfo
    {
        string ShortName { get; }
        ProtocolType Protocol { get; }
        bool EnabledForImport { get; set; }
        List<IChannelInfo> Channels { get; }
    }

    public interface IPDUTypeInfo
    {
        string ShortName { get; }
        bool EnabledForImport { get; set; }
    }

    public interface ISWCInfo
    {
        string ShortName { get; }
        string EcuName { get; }
        string PrototypeName { get; }
        SWCType Type { get; }
        bool EnabledForImport { get; set; }
        List<ISWCInfo> Children { get; }
        ushort GetDepth();
        string GetSwcPath();
    }

    /// <summary>What the host has read from the AUTOSAR files and what the user chooses to import.</summary>
    public class ImportParameters
    {
        public AutosarLayer AutosarLayerToImport { get; set; }
        public string NameSpaceDataTypesCOM { get; set; }
        public string NameSpaceDataObjectsCOM { get; set; }
        public string NameSpaceDataTypesSWC { get; set; }
        public string NameSpaceDataObjectsSWC { get; set; }
        public string DummyServiceFEPName { get; set; }
        public bool MapServiceSignalsAlsoToFields { get; set; }
        public bool CreateDummyServiceFEPs { get; set; }
        public bool ImportUnboundAEPs { get; set; }
        public bool AlwaysCreateSemanticSignals { get; set; }
        public uint? SdAepPort { get; set; }
        public List<uint> AvailableAepPorts { get; set; } = new List<uint>();
        public List<IFileInfo> FileInfos { get; set; } = new List<IFileInfo>();
        /// <summary>Every software component, of every depth.</summary>
        public List<ISWCInfo> SWCs { get; set; } = new List<ISWCInfo>();
        public List<IClusterInfo> Clusters { get; set; } = new List<IClusterInfo>();
        public List<IPDUTypeInfo> PDUTypes { get; set; } = new List<IPDUTypeInfo>();
    }

    public class FileInfo : IFileInfo
    {
        public string Version { get; set; }
    }

    public class ChannelInfo : IChannelInfo
    {
        public string ShortName { get; set; }
        public string ChannelDetail { get; set; }
        public bool EnabledForImport { get; set; }
    }

    public class ClusterInfo : IClusterInfo
    {
        public string ShortName { get; set; }
        public ProtocolType Protocol { get; set; }
        public bool EnabledForImport { get; set; }
        public List<IChannelInfo> Channels { get; } = new List<IChannelInfo>();
    }

    public class PDUTypeInfo : IPDUTypeInfo
    {
        public string ShortName { get; set; }
        public bool EnabledForImport { get; set; }
    }

    public class SWCInfo : ISWCInfo
    {
        private SWCInfo mParent;

        public string ShortName { get; set; }
        public string EcuName { get; set; }
        public string PrototypeName { get; set; }
        public SWCType Type { get; set; }
        public bool EnabledForImport { get; set; }
        public List<ISWCInfo> Children { get; } = new List<ISWCInfo>();

        /// <summary>Setting the parent lists this component among the parent's children.</summary>
        public SWCInfo Parent
        {
            get { return mParent; }
            set
            {
                mParent = value;
                mParent.Children.Add(this);
            }
        }

        public ushort GetDepth()
        {
            return (ushort)(mParent == null ? 1 : mParent.GetDepth() + 1);
        }

        public string GetSwcPath()
        {
            return mParent == null ? ShortName : mParent.GetSwcPath() + "/" + ShortName;
        }
    }
}
