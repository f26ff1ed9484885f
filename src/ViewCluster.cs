/*
 * Presents one cluster info as a flat row, showing its name and protocol label and writing the
 * import flag through to the info object.
 */
using Vector.CANoe.FunctionBus.AUTOSARImporter.Interface;

namespace Vector.CANoe.FunctionBus.AUTOSARImporterGUI
{
    public class ViewCluster
    {
        private IClusterInfo mCluster;

        public string ShortName
        {
            get { return mCluster.ShortName; }
        }
        public string Type
        {
            get
            {
                // Uses the same mapping as ClusterTreeItem.AdditionalInfo; unknown protocols are
                // shown as "-".
                switch (mCluster.Protocol)
                {
                    case ProtocolType.eCAN:
                        return "CAN";
                    case ProtocolType.eEthernet:
                        return "Ethernet";
                    case ProtocolType.eFlexRay:
                        return "FlexRay";
                    default:
                        return "-";
                }
            }
        }
        public bool EnabledForImport
        {
            get { return mCluster.EnabledForImport; }
            set { mCluster.EnabledForImport = value; }
        }

        /// <summary>
        /// Every property dereferences the stored cluster, so the reference must be non-null before
        /// any of them is read.
        /// </summary>
        public ViewCluster(IClusterInfo cluster)
        {
            mCluster = cluster;
        }
    }
}
