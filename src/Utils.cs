/*
 * Shared helpers for the import dialog. One applies a fixed appearance and behaviour to a
 * DevExpress GridView. The other two check identifier-style names and differ only in whether a
 * blank name passes.
 */
using System.Drawing;
using System.Text.RegularExpressions;
using DevExpress.XtraGrid.Views.Grid;

namespace Vector.CANoe.FunctionBus.AUTOSARImporterGUI
{
    internal static class Utils
    {
        /// <summary>
        /// Light grey shared by the fixed, horizontal and vertical grid lines.
        /// </summary>
        private static Color gridLineColor = Color.FromArgb(235, 235, 235);

        /// <summary>
        /// Only assigns settings and keeps no state, so calling it again on the same grid reapplies
        /// the same values.
        /// </summary>
        public static void SetGridDefaults(GridView gridView)
        {
            gridView.PaintStyleName = "WindowsXP";

            gridView.RowHeight = 20;
            gridView.ColumnPanelRowHeight = 26;

            // Keeps selected rows in standard control colours while the grid does not have focus.
            gridView.Appearance.HideSelectionRow.BackColor = SystemColors.Control;
            gridView.Appearance.HideSelectionRow.ForeColor = SystemColors.ControlText;
            gridView.Appearance.FixedLine.BackColor = gridLineColor;
            gridView.Appearance.HorzLine.BackColor = gridLineColor;
            gridView.Appearance.VertLine.BackColor = gridLineColor;

            gridView.OptionsBehavior.ImmediateUpdateRowPosition = false;
            gridView.OptionsBehavior.AllowIncrementalSearch = true;
            gridView.OptionsBehavior.FocusLeaveOnTab = true;

            gridView.OptionsCustomization.AllowGroup = false;
            gridView.OptionsCustomization.AllowQuickHideColumns = false;

            gridView.OptionsFilter.AllowFilterEditor = false;

            // Allows several rows to be selected and highlights the whole focused row rather than
            // a single cell.
            gridView.OptionsSelection.MultiSelect = true;
            gridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView.OptionsSelection.EnableAppearanceFocusedRow = true;

            gridView.OptionsView.ShowGroupPanel = false;
            gridView.OptionsView.ShowIndicator = false;
            gridView.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            gridView.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            gridView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;

            gridView.DisableCurrencyManager = true;
        }

        /// <summary>
        /// Accepts only ASCII letters, digits and underscore, and the name must not start with a
        /// digit. For example, "Can_1" passes, while "1Can", "a-b", "ä", "" and "  " all fail.
        /// </summary>
        public static bool IsValidNamespaceName(string name)
        {
            if (string.IsNullOrWhiteSpace(name))
                return false;

            // check if the first character is no number
            if (Regex.IsMatch(name, @"^\d+"))
                return false;

            // check for invalid characters
            return !Regex.IsMatch(name, "[^a-zA-Z0-9_]+");
        }
        public static bool IsValidOptionalName(string name)
        {
            // A null, empty or whitespace-only name counts as valid here; otherwise the rules of
            // IsValidNamespaceName apply.
            if (string.IsNullOrWhiteSpace(name))
                return true;

            // check if the first character is no number
            if (Regex.IsMatch(name, @"^\d+"))
                return false;

            // check for invalid characters
            return !Regex.IsMatch(name, "[^a-zA-Z0-9_]+");
        }
    }
}
