/*
 * Adapts ImportParameters for the GUI. Most properties read and write straight through to the
 * wrapped parameters object. The constructor builds lists of row wrappers for SWCs, clusters with
 * their channels, PDU types, service-discovery ports and layer modes. These wrappers share the
 * underlying info objects, so ticking a row changes the parameters the importer receives. Trees
 * are flattened: each list holds every node with parents ahead of their descendants, and the
 * hierarchy itself is kept in ParentItem and Children links.
 */
using Vector.CANoe.FunctionBus.AUTOSARImporter.Interface;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Vector.CANoe.FunctionBus.AUTOSARImporterGUI
{
    public class ImportParametersViewModel
    {
        /// <summary>
        /// Set once in the constructor; every pass-through property dereferences it.
        /// </summary>
        private ImportParameters mImportParams;
        /// <summary>
        /// Backing value for SelectedLayerMode. The constructor fills it directly, without writing
        /// anything back to the parameters.
        /// </summary>
        private ViewAutosarLayerMode mAutosarLayerToImport;
        public List<ViewAutosarLayerMode> mAutosarLayerModes;
        public List<SWCTreeItem> SWCs { get; private set; }
        public List<ClusterChannelTreeItem> Clusters { get; private set; }
        public List<ViewPDUType> PDUTypes { get; private set; }
        public bool ContainsAdaptiveFile { get; private set; }

        public ViewAutosarLayerMode SelectedLayerMode
        {
            get
            {
                return mAutosarLayerToImport;
            }
            set
            {
                mAutosarLayerToImport = value;
                // Copies the chosen layer flags back into the parameters, so the selection takes
                // effect for the import.
                mImportParams.AutosarLayerToImport = mAutosarLayerToImport.LayerMode;
            }
        }

        public List<ViewAutosarLayerMode> AutosarLayerModes
        {
            get
            {
                return mAutosarLayerModes;
            }
            private set
            {
                mAutosarLayerModes = value;
            }
        }

        public String NameSpaceDataTypesCOM
        {
            get
            {
                return mImportParams.NameSpaceDataTypesCOM;
            }
            set
            {
                mImportParams.NameSpaceDataTypesCOM = value;
            }
        }

        public String NameSpaceDataObjectsCOM
        {
            get
            {
                return mImportParams.NameSpaceDataObjectsCOM;
            }
            set
            {
                mImportParams.NameSpaceDataObjectsCOM = value;
            }
        }

        public String NameSpaceDataTypesSWC
        {
            get
            {
                return mImportParams.NameSpaceDataTypesSWC;
            }
            set
            {
                mImportParams.NameSpaceDataTypesSWC = value;
            }
        }

        public String NameSpaceDataObjectsSWC
        {
            get
            {
                return mImportParams.NameSpaceDataObjectsSWC;
            }
            set
            {
                mImportParams.NameSpaceDataObjectsSWC = value;
            }
        }

        public bool MapServiceSignalsAlsoToFields
        {
            get
            {
                return mImportParams.MapServiceSignalsAlsoToFields;
            }
            set
            {
                mImportParams.MapServiceSignalsAlsoToFields = value;
            }
        }
        public bool CreateDummyServiceFEPs
        {
            get
            {
                return mImportParams.CreateDummyServiceFEPs;
            }
            set
            {
                mImportParams.CreateDummyServiceFEPs = value;
            }
        }

        public string DummyServiceFEPName
        {
            get
            {
                return mImportParams.DummyServiceFEPName;
            }
            set
            {
                mImportParams.DummyServiceFEPName = value;
            }
        }

        /// <summary>
        /// predefined SOME/IP service discovery address&port for SD Layer.
        /// </summary>
        public List<string> AvailableAepPorts { get; set; }

        public uint? SdAepPort
        {
            get
            {
                return mImportParams.SdAepPort;
            }
            set
            {
                mImportParams.SdAepPort = value;
            }
        }

        public bool ImportUnboundAEPs
        {
            get
            {
                return mImportParams.ImportUnboundAEPs;
            }
            set
            {
                mImportParams.ImportUnboundAEPs = value;
            }
        }

        public bool AlwaysCreateSemanticSignals
        {
            get
            {
                return mImportParams.AlwaysCreateSemanticSignals;
            }
            set
            {
                mImportParams.AlwaysCreateSemanticSignals = value;
            }
        }

        public ImportParametersViewModel(ImportParameters p)
        {
            mImportParams = p;

            // True only when the first file exists and its Version string equals "00043" or
            // "00044" exactly; any later files are not examined.
            ContainsAdaptiveFile = mImportParams.FileInfos.FirstOrDefault() != null
                                && (mImportParams.FileInfos.FirstOrDefault().Version == "00043" 
                                || mImportParams.FileInfos.FirstOrDefault().Version == "00044");

            // create the view model for the swcs
            SWCs = new List<SWCTreeItem>();
            CreateViewModelSWCs(mImportParams.SWCs, SWCs, null);

            // create the view model for the clusters
            Clusters = new List<ClusterChannelTreeItem>();
            // The clusters list holds both cluster rows and channel rows.
            CreateViewModelClusters(mImportParams.Clusters, Clusters);

            // create the view model for the pdu's
            PDUTypes = new List<ViewPDUType>();
            // Creates one ViewPDUType per PDU info, in the parameters' order.
            mImportParams.PDUTypes.ForEach((IPDUTypeInfo i) => { PDUTypes.Add(new ViewPDUType(i)); });

            AvailableAepPorts = new List<string>();
            // The empty string makes a blank choice appear ahead of the ports. Each port is then
            // shown in decimal through uint.ToString.
            AvailableAepPorts.Add("");
            AvailableAepPorts.AddRange(mImportParams.AvailableAepPorts.Select((uint port) => { return port.ToString(); }));

            // Offers exactly two choices, one for each layer.
            mAutosarLayerModes = new List<ViewAutosarLayerMode>();
            mAutosarLayerModes.Add(new ViewAutosarLayerMode(AutosarLayer.eApplicationLayer));
            mAutosarLayerModes.Add(new ViewAutosarLayerMode(AutosarLayer.eSoftwareComponentLayer));
            // Keeps only the application and software-component bits from the parameters. For
            // example, if the parameters hold eApplicationLayer combined with some other flag,
            // layerToImport ends up as eApplicationLayer alone.
            AutosarLayer layerToImport = AutosarLayer.NONE;
            if (mImportParams.AutosarLayerToImport.HasFlag(AutosarLayer.eApplicationLayer))
                layerToImport |= AutosarLayer.eApplicationLayer;
            if (mImportParams.AutosarLayerToImport.HasFlag(AutosarLayer.eSoftwareComponentLayer))
                layerToImport |= AutosarLayer.eSoftwareComponentLayer;

            // This is a new wrapper object, not one of the entries in AutosarLayerModes.
            mAutosarLayerToImport = new ViewAutosarLayerMode(layerToImport);
        }

        private void CreateViewModelClusters(List<IClusterInfo> clusters, List<ClusterChannelTreeItem> dataSource)
        {
            // Output order places each cluster row directly before its channels. For example,
            // clusters A(ch1, ch2) and B(ch3) give A, ch1, ch2, B, ch3.
            foreach (IClusterInfo itCluster in clusters)
            {
                ClusterTreeItem parent = new ClusterTreeItem(itCluster);
                dataSource.Add(parent);

                foreach (IChannelInfo itChannel in itCluster.Channels)
                {
                    ChannelTreeItem child = new ChannelTreeItem(itChannel);
                    // Setting ParentItem also adds the channel to the cluster's Children list.
                    child.ParentItem = parent;
                    dataSource.Add(child);
                }
            }
        }

        /// <summary>
        /// Root rows are the infos with GetDepth() == 1. They get no ParentItem, and their
        /// descendants are reached through each info's Children rather than through the flat input
        /// list.
        /// </summary>
        private void CreateViewModelSWCs(List<ISWCInfo> swcs, List<SWCTreeItem> dataSource, SWCTreeItem parent)
        {
            // we need to find all items, which are located directly under the root.
            foreach (ISWCInfo itemSWC in swcs.Where(x => x.GetDepth() == 1))
            {
                SWCTreeItem child = new SWCTreeItem(itemSWC);
                dataSource.Add(child);

                CreateChildrenSWCs(dataSource, child);
            }
        }

        /// <summary>
        /// Walks the tree depth-first in pre-order: each node is added before its subtree, so all
        /// of a node's descendants follow it contiguously. The recursion goes as deep as the tree.
        /// </summary>
        private void CreateChildrenSWCs(List<SWCTreeItem> dataSource, SWCTreeItem parent)
        {
            foreach (ISWCInfo itemSWC in parent.SWC.Children)
            {
                SWCTreeItem child = new SWCTreeItem(itemSWC);
                // Links the child into the parent's Children before the child is added to the flat
                // list.
                child.ParentItem = parent;
                dataSource.Add(child);

                CreateChildrenSWCs(dataSource, child);
            }
        }
    }
}
