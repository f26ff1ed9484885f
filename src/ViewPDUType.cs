/*
 * Presents one PDU type info as a grid row with a read-only name. Its import flag writes through
 * to the info object, and the view model creates one row per PDU type.
 */
using Vector.CANoe.FunctionBus.AUTOSARImporter.Interface;

namespace Vector.CANoe.FunctionBus.AUTOSARImporterGUI
{
    public class ViewPDUType
    {
        private IPDUTypeInfo mPDU;

        public string ShortName
        {
            get { return mPDU.ShortName; }
        }

        public bool EnabledForImport
        {
            get { return mPDU.EnabledForImport; }
            set { mPDU.EnabledForImport = value; }
        }

        public ViewPDUType(IPDUTypeInfo p)
        {
            mPDU = p;
        }
    }
}
