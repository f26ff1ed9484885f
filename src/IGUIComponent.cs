/*
 * Declares the kinds of view, along with two contracts: a component that supplies a WinForms
 * control set up from ImportParameters, and a view initialized from the view model.
 */
using System.Windows.Forms;
using Vector.CANoe.FunctionBus.AUTOSARImporter.Interface;

namespace Vector.CANoe.FunctionBus.AUTOSARImporterGUI
{
    public enum ViewType { eClusters, eSWCs, eParameters, ePDUTypes, eSomeIP };

    public interface IGUIComponent
    {
        UserControl GetUserControl();
        void Initialize(ImportParameters p);
        event HelpEventHandler HelpRequestedEvent;
    }

    public interface IViewBase
    {
        ViewType GetViewType();
        string GetDisplayName();
        void Initialize(ImportParametersViewModel p);
    }
}
