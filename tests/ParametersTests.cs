/*
 * These tests cover the import parameters page: the layer drop-down and how the navigation follows
 * it, and name boxes that store a value only when it is valid. They also cover the data model
 * check boxes and the view model's rules for adaptive files and layer bits. Typing means setting
 * Text and raising OnValidated, as leaving the box would, and errors are read from the view's
 * ErrorProvider.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Vector.CANoe.FunctionBus.AUTOSARImporter.Interface;
using Vector.CANoe.FunctionBus.AUTOSARImporterGUI;
using Xunit;

namespace Tests
{
    public class ParametersTests
    {
        private static string[] NavigationTexts(Host host)
        {
            return host.Navigation.Nodes.Cast<TreeNode>().Select(n => n.Text).ToArray();
        }

        /// <summary>Clicks the layer box and then the entry with this text in the list it drops down.</summary>
        private static void ClickLayer(CheckedComboBoxEdit box, string text)
        {
            // OnClick opens the drop-down, whose items come from the private mDropDown. Single
            // throws unless exactly one item has this text.
            Host.Raise(box, "OnClick", EventArgs.Empty);
            Host.Field<ToolStripDropDownMenu>(box, "mDropDown").Items.Cast<ToolStripItem>().Single(i => i.Text == text).PerformClick();
        }

        /// <summary>Types the text and leaves the box, which raises Validated.</summary>
        private static void Type(ParametersView view, string box, string text)
        {
            var textBox = Host.Field<TextBox>(view, box);
            textBox.Text = text;
            Host.Raise(textBox, "OnValidated", EventArgs.Empty);
        }

        private static string Error(ParametersView view, string box)
        {
            // GetError returns an empty string, not null, for a control with no error, and the
            // valid cases compare against that.
            return Host.Field<ErrorProvider>(view, "mErrorProvider").GetError(Host.Field<Control>(view, box));
        }

        [Fact]
        public void LayerChoiceSetsTheLayerAndTheNavigationFollows()
        {
            using (var host = new Host(Host.SampleParameters()))
            {
                var box = Host.Field<CheckedComboBoxEdit>(host.ShownView, "mCbLayer");
                // The box text lists the checked layers, separated by a comma and a space.
                Assert.Equal("Communication Objects, Software Components", box.Text);

                // Clicking a checked entry unchecks it. Dropping Software Components leaves only
                // eApplicationLayer and removes that navigation page.
                ClickLayer(box, "Software Components");
                Assert.Equal(AutosarLayer.eApplicationLayer, host.Parameters.AutosarLayerToImport);
                Assert.Equal(new[] { "Import Parameters", "Communication" }, NavigationTexts(host));
                Assert.Equal("Communication Objects", box.Text);

                // A second click restores both bits, and the page comes back last.
                ClickLayer(box, "Software Components");
                Assert.Equal(AutosarLayer.eApplicationLayer | AutosarLayer.eSoftwareComponentLayer, host.Parameters.AutosarLayerToImport);
                Assert.Equal("Software Components", NavigationTexts(host).Last());
            }

            var adaptive = Host.SampleParameters();
            // When the first file has version 00044, the box shows only Communication Objects, is
            // read-only and offers no entries. The layer in the parameters is also reduced to the
            // application layer.
            adaptive.FileInfos[0] = new FileInfo { Version = "00044" };
            using (var host = new Host(adaptive))
            {
                var box = Host.Field<CheckedComboBoxEdit>(host.ShownView, "mCbLayer");
                Assert.Equal("Communication Objects", box.Text);
                Assert.True(box.ReadOnly);
                Assert.Equal(AutosarLayer.eApplicationLayer, adaptive.AutosarLayerToImport);
                Host.Raise(box, "OnClick", EventArgs.Empty);
                Assert.Empty(Host.Field<ToolStripDropDownMenu>(box, "mDropDown").Items.Cast<ToolStripItem>());
            }
        }

        [Fact]
        public void NamespacesAreStoredOnlyWhenValid()
        {
            using (var host = new Host(Host.SampleParameters()))
            {
                var view = (ParametersView)host.ShownView;
                Type(view, "mTB_NsDataTypesCOM", "Types_1");
                Type(view, "mTB_NsDataObjectsCOM", "Objects");
                Type(view, "mTB_NsDataTypesSWC", "_SwcTypes");
                Type(view, "mTB_NsDataObjectsSWC", "SwcObjects");
                Assert.Equal(new[] { "Types_1", "Objects", "_SwcTypes", "SwcObjects" }, new[] {
                    host.Parameters.NameSpaceDataTypesCOM, host.Parameters.NameSpaceDataObjectsCOM,
                    host.Parameters.NameSpaceDataTypesSWC, host.Parameters.NameSpaceDataObjectsSWC });
                Assert.Equal("", Error(view, "mTB_NsDataTypesCOM"));

                // Each invalid name leaves the last valid value stored and sets the error. An
                // empty string also counts as invalid for a namespace.
                foreach (string invalid in new[] { "1abc", "a-b", "" })
                {
                    Type(view, "mTB_NsDataTypesCOM", invalid);
                    Assert.Equal("Types_1", host.Parameters.NameSpaceDataTypesCOM);
                    Assert.Equal("Invalid namespace name", Error(view, "mTB_NsDataTypesCOM"));
                }
            }
        }

        [Fact]
        public void DataModelOptionsAreWrittenAndTheDummyNameFollowsItsOption()
        {
            using (var host = new Host(Host.SampleParameters()))
            {
                var view = (ParametersView)host.ShownView;
                var nameBox = Host.Field<TextBox>(view, "mTB_DummyFEPName");
                // The name box is disabled while the create-dummy option is unchecked.
                Assert.False(nameBox.Enabled);

                Host.Field<CheckBox>(view, "mCB_MapServiceSignalsAlsoToFields").Checked = true;
                Host.Field<CheckBox>(view, "mCB_semanticSignals").Checked = true;
                Host.Field<CheckBox>(view, "mCB_CreateDummyFEPs").Checked = true;
                Assert.True(host.Parameters.MapServiceSignalsAlsoToFields && host.Parameters.AlwaysCreateSemanticSignals && host.Parameters.CreateDummyServiceFEPs);
                Assert.True(nameBox.Enabled);

                // A name that starts with a digit is rejected and "Dummy" is kept. An empty name
                // is stored with no error, because the name is optional.
                Type(view, "mTB_DummyFEPName", "9lives");
                Assert.Equal("Dummy", host.Parameters.DummyServiceFEPName);
                Assert.Equal("Invalid service name", Error(view, "mTB_DummyFEPName"));
                Type(view, "mTB_DummyFEPName", "");
                Assert.Equal("", host.Parameters.DummyServiceFEPName);
                Assert.Equal("", Error(view, "mTB_DummyFEPName"));

                Host.Field<CheckBox>(view, "mCB_CreateDummyFEPs").Checked = false;
                Assert.False(host.Parameters.CreateDummyServiceFEPs || nameBox.Enabled);
            }
        }

        /// <summary>
        /// A single blank passes as an optional name but not as a namespace. The other rows give
        /// the same result for both rules.
        /// </summary>
        [Theory]
        [InlineData("_a1", true, true)]
        [InlineData("1abc", false, false)]
        [InlineData("a-b", false, false)]
        [InlineData(" ", false, true)]
        public void NameRules(string name, bool validNamespace, bool validOptional)
        {
            Assert.Equal(validNamespace, Utils.IsValidNamespaceName(name));
            Assert.Equal(validOptional, Utils.IsValidOptionalName(name));
        }

        [Fact]
        public void OnlyTheFirstFileDecidesWhetherTheImportIsAdaptive()
        {
            var p = Host.SampleParameters();
            // The first file is 00046 and the second 00043. Only the first counts, so reversing
            // the list makes the import adaptive, and an empty list counts as not adaptive.
            p.FileInfos.Add(new FileInfo { Version = "00043" });
            Assert.False(new ImportParametersViewModel(p).ContainsAdaptiveFile);
            p.FileInfos.Reverse();
            Assert.True(new ImportParametersViewModel(p).ContainsAdaptiveFile);
            p.FileInfos.Clear();
            Assert.False(new ImportParametersViewModel(p).ContainsAdaptiveFile);
        }

        [Fact]
        public void StoredLayerKeepsOnlyTheTwoLayerBits()
        {
            var p = Host.SampleParameters();
            // A bit outside the two layer flags is dropped, and only the software component bit
            // survives in SelectedLayerMode.
            p.AutosarLayerToImport = (AutosarLayer)4 | AutosarLayer.eSoftwareComponentLayer;
            Assert.Equal(AutosarLayer.eSoftwareComponentLayer, new ImportParametersViewModel(p).SelectedLayerMode.LayerMode);
        }
    }
}
