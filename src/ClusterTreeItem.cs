/*
 * Presents importer cluster and channel info objects as rows of a two-level tree. A
 * ClusterTreeItem owns a list of ChannelTreeItem children, and each channel points back to its
 * cluster through ParentItem. Display text and the import flag are read from the wrapped info
 * object, and changes to the flag are written straight back to it, so ticking a row changes the
 * importer's own data. The channel's ParentItem setter keeps both sides of that link in step by
 * calling the cluster's RemoveChild and AddChild.
 */
using Vector.CANoe.FunctionBus.AUTOSARImporter.Interface;
using System.Collections.Generic;

namespace Vector.CANoe.FunctionBus.AUTOSARImporterGUI
{
    /// <summary>
    /// Common row type, so that clusters and channels can sit together in one
    /// List&lt;ClusterChannelTreeItem&gt;.
    /// </summary>
    public abstract class ClusterChannelTreeItem
    {
        public abstract bool EnabledForImport { get; set; }
        public abstract string AdditionalInfo { get; }
        public abstract string ShortName { get; }

        /// <summary>
        /// Base default: no parent, and assignments are ignored. Only ChannelTreeItem overrides
        /// this, so a cluster always reads as a root row.
        /// </summary>
        public virtual ClusterTreeItem ParentItem
        {
            get { return null; }
            set { }
        }

        /// <summary>
        /// Returns the item itself, so each row's key is its own reference.
        /// </summary>
        public virtual ClusterChannelTreeItem ID
        {
            get { return this; }
        }
    }

    public class ClusterTreeItem : ClusterChannelTreeItem
    {
        private readonly List<ChannelTreeItem> mChildren;

        public ClusterTreeItem(IClusterInfo clusterInfo)
        {
            ClusterInfo = clusterInfo;
            mChildren = new List<ChannelTreeItem>();
        }

        public IClusterInfo ClusterInfo { get; private set; }

        public override string ShortName
        {
            get { return ClusterInfo.ShortName; }
        }

        public override string AdditionalInfo
        {
            get
            {
                // Any protocol other than CAN, Ethernet or FlexRay is shown as "-".
                switch (ClusterInfo.Protocol)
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

        public override bool EnabledForImport
        {
            get { return ClusterInfo.EnabledForImport; }
            set { ClusterInfo.EnabledForImport = value; }
        }

        public List<ChannelTreeItem> Children
        {
            get { return mChildren; }
        }

        public void AddChild(ChannelTreeItem child)
        {
            // A null child is ignored. Duplicates are not checked here, but the ParentItem setter
            // removes a channel before adding it, so reassigning the same cluster still lists the
            // channel only once.
            if (child != null)
                mChildren.Add(child);
        }

        public virtual void RemoveChild(ChannelTreeItem child)
        {
            // If the channel is not in the list, nothing changes.
            if (child != null)
                mChildren.Remove(child);
        }
    }

    public class ChannelTreeItem : ClusterChannelTreeItem
    {
        private ClusterTreeItem mParentItem;

        public ChannelTreeItem(IChannelInfo channelInfo)
        {
            ChannelInfo = channelInfo;
        }

        public IChannelInfo ChannelInfo { get; private set; }

        public override string ShortName
        {
            get { return ChannelInfo.ShortName; }
        }

        public override string AdditionalInfo
        {
            get
            {
                return ChannelInfo.ChannelDetail;
            }
        }

        public override bool EnabledForImport
        {
            get { return ChannelInfo.EnabledForImport; }
            set { ChannelInfo.EnabledForImport = value; }
        }

        public override ClusterTreeItem ParentItem
        {
            get
            {
                return mParentItem;
            }
            // Assigning a cluster moves this channel from an earlier cluster's children to that
            // cluster's, and null unlinks it from the current one.
            set
            {
                if (value != null)
                {
                    if (mParentItem != null)
                        mParentItem.RemoveChild(this);
                    mParentItem = value;
                    mParentItem.AddChild(this);
                }
                else
                {
                    if (mParentItem != null)
                        mParentItem.RemoveChild(this);
                    mParentItem = null;
                }
            }
        }
    }
}
