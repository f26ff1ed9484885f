/*
 * Factory that returns a new MainControl as the importer's GUI component on each call.
 */
using Vector.CANoe.FunctionBus.AUTOSARImporter.Interface;

namespace Vector.CANoe.FunctionBus.AUTOSARImporterGUI
{ 
    public sealed class GUIComponentModule
    {
        public IGUIComponent CreateGUIComponent()
        {
            return new MainControl();
        }
    }
}
