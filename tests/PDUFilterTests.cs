/*
 * These tests drive the PDU filter grid with synthetic mouse events and check that ticks land in
 * the types' EnabledForImport. They also check that a click on a selected row applies to the whole
 * selection, and that initializing the component again refills the grid.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using Vector.CANoe.FunctionBus.AUTOSARImporterGUI;
using Xunit;

namespace Tests
{
    public class PDUFilterTests
    {
        /// <summary>Presses and releases the mouse on a cell, raising what WinForms raises for a click, in its order.</summary>
        private static void Click(DataGridView grid, int row, int column)
        {
            // The click goes to the centre of the cell's displayed rectangle. That rectangle is
            // empty when the cell is not on screen, so the cell must be visible.
            Rectangle cell = grid.GetCellDisplayRectangle(column, row, false);
            var e = new MouseEventArgs(MouseButtons.Left, 1, cell.X + cell.Width / 2, cell.Y + cell.Height / 2, 0);
            Host.Raise(grid, "OnMouseDown", e);
            Host.Raise(grid, "OnMouseClick", e);
            Host.Raise(grid, "OnMouseUp", e);
            Application.DoEvents();
        }

        [Fact]
        public void GridListsThePduTypesAndWritesTicksIntoThem()
        {
            using (var host = new Host(Host.SampleParameters()))
            {
                var grid = Host.Field<GridControl>(host.Show<PDUTypesView>("PDU Filter"), "mGridControl");
                var types = host.Parameters.PDUTypes;
                // Each row reads as tick then name, in the order of PDUTypes.
                Assert.Equal(new object[] { true, "ISignalIPdu", false, "NmPdu", true, "MultiplexedIPdu" },
                    grid.Rows.Cast<DataGridViewRow>().SelectMany(r => new[] { r.Cells[0].Value, r.Cells[1].Value }));

                Click(grid, 1, 0);
                Assert.True(types[1].EnabledForImport);
                Assert.True(types[0].EnabledForImport && types[2].EnabledForImport);

                grid.ClearSelection();
                grid.Rows[0].Selected = true;
                grid.Rows[2].Selected = true;
                // Rows 0 and 2 are selected and row 2's tick is clicked. Both rows lose their
                // tick, row 1 keeps its tick, and the selection survives the click.
                Click(grid, 2, 0);
                Assert.False(types[0].EnabledForImport || types[2].EnabledForImport);
                Assert.True(types[1].EnabledForImport);
                Assert.Equal(new[] { 0, 2 }, grid.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index).OrderBy(i => i));

                // The host initializes the shown component again with other PDU types.
                var others = Host.SampleParameters();
                // Removing ISignalIPdu leaves two types. The assertion reads the grid fetched
                // earlier, so it checks that the same GridControl is refilled.
                others.PDUTypes.RemoveAt(0);
                host.Component.Initialize(others);
                host.Show<PDUTypesView>("PDU Filter");
                Assert.Equal(new object[] { "NmPdu", "MultiplexedIPdu" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[1].Value));
            }
        }
    }
}
