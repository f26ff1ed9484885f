/*
 * Presents an SWC info object as a node of a tree of rows. Name, ECU, prototype, depth, path and
 * the import flag are forwarded to the info object, and the component type is translated into a
 * display label. Each node keeps its own child list, and the ParentItem setter keeps that list and
 * the back link consistent. ID returns the node itself, so each row's key is its reference.
 */
using Vector.CANoe.FunctionBus.AUTOSARImporter.Interface;
using System.Collections.Generic;

namespace Vector.CANoe.FunctionBus.AUTOSARImporterGUI
{
    public class SWCTreeItem
    {
        /// <summary>
        /// Back link to the parent node; null for root nodes.
        /// </summary>
        private SWCTreeItem mParentItem;
        /// <summary>
        /// Changed only through AddChild and RemoveChild, which the ParentItem setter calls.
        /// </summary>
        private readonly List<SWCTreeItem> mChildren;

        public SWCTreeItem(ISWCInfo swc)
        {
            SWC = swc;
            mChildren = new List<SWCTreeItem>();
        }

        public ISWCInfo SWC { get; private set; }

        public bool EnabledForImport
        {
            get
            {
                return SWC.EnabledForImport;
            }
            set
            {
                // Writes straight through to the shared info object, so the importer's data
                // changes with the checkbox.
                SWC.EnabledForImport = value;
            }
        }

        public SWCTreeItem ID
        {
            get
            {
                return this;
            }
        }

        public string ShortName
        {
            get
            {
                return SWC.ShortName;
            }
        }

        public string EcuName
        {
            get
            {
                return SWC.EcuName;
            }
        }

        public string Prototype
        {
            get
            {
                return SWC.PrototypeName;
            }
        }

        public string Type
        {
            get
            {
                // Only application and composition components get a label; every other type is
                // shown as "-".
                switch (SWC.Type)
                {
                    case SWCType.eApplicationComponent:
                        return "Application Component";
                    case SWCType.eCompositionComponent:
                        return "Composition Component";
                    default:
                        return "-";
                }
            }
        }

        public SWCTreeItem ParentItem
        {
            get
            {
                return mParentItem;
            }
            // Setting a parent moves this node from the former parent's child list to the new
            // parent's, so it is listed once.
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

        public List<SWCTreeItem> Children
        {
            get
            {
                return mChildren;
            }
        }

        /// <summary>
        /// Depth comes from the info object, not from counting ParentItem links. The view model
        /// treats depth 1 as a root.
        /// </summary>
        public ushort GetDepth()
        {
            return SWC.GetDepth();
        }

        public string GetSwcPath()
        {
            return SWC.GetSwcPath();
        }

        public void AddChild(SWCTreeItem child)
        {
            // Unlike RemoveChild, this has no null check, and it does not check for duplicates.
            mChildren.Add(child);
        }

        public virtual void RemoveChild(SWCTreeItem child)
        {
            // A null child is ignored, and removing a node that is not in the list changes
            // nothing.
            if (child == null)
                return;

            mChildren.Remove(child);
        }
    }
}
