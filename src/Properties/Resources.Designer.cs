namespace Vector.CANoe.FunctionBus.AUTOSARImporterGUI.Properties
{
    /// <summary>
    /// A strongly-typed resource class, for looking up localized strings and images.
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("Vector.CANoe.FunctionBus.AUTOSARImporterGUI.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static string ClusterElements
        {
            get { return ResourceManager.GetString("ClusterElements"); }
        }

        internal static string SoftwareComponents
        {
            get { return ResourceManager.GetString("SoftwareComponents"); }
        }

        internal static string CommunicationObjects
        {
            get { return ResourceManager.GetString("CommunicationObjects"); }
        }

        internal static string ImportParameters
        {
            get { return ResourceManager.GetString("ImportParameters"); }
        }

        internal static string PDUFilter
        {
            get { return ResourceManager.GetString("PDUFilter"); }
        }

        internal static string SOMEIP
        {
            get { return ResourceManager.GetString("SOMEIP"); }
        }

        internal static string Communication
        {
            get { return ResourceManager.GetString("Communication"); }
        }

        internal static string TooltipSDPortReadOnly
        {
            get { return ResourceManager.GetString("TooltipSDPortReadOnly"); }
        }

        internal static global::System.Drawing.Bitmap Information
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Information"); }
        }
    }
}
