/*
 * Wraps an AutosarLayer value so it can be listed as a choice, with ToString supplying its label.
 */
using Vector.CANoe.FunctionBus.AUTOSARImporter.Interface;
using System;

namespace Vector.CANoe.FunctionBus.AUTOSARImporterGUI
{
    public class ViewAutosarLayerMode
    {
        public AutosarLayer LayerMode { get; set; }
        public ViewAutosarLayerMode(AutosarLayer layer)
        {
            LayerMode = layer;
        }
        /// <summary>
        /// Exactly eSoftwareComponentLayer gives the software-components text. eApplicationLayer
        /// and every other value, including combined flags, give the communication-objects text.
        /// Exactly one of the three checks matches, so only one resource string is appended.
        /// </summary>
        public override string ToString()
        {
            String text = "";

            if (LayerMode == AutosarLayer.eApplicationLayer)
                text += Properties.Resources.CommunicationObjects;
            if (LayerMode == AutosarLayer.eSoftwareComponentLayer)
                text += Properties.Resources.SoftwareComponents;
            if (LayerMode != AutosarLayer.eApplicationLayer && LayerMode != AutosarLayer.eSoftwareComponentLayer)
                text += Properties.Resources.CommunicationObjects;

            return text;
        }
    }
}
