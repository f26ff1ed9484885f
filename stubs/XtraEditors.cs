// Stand-in for the DevExpress editors, which are not available here, built on WinForms: a label
// with an image, a checked combo box that drops down its items with check boxes, and the
// repository items and enums that the GUI component uses. Only the used members are present.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }

    public enum ToolTipIconType { None }
}

namespace DevExpress.XtraEditors
{
    public enum NavigatorButtonsTextLocation { Center }

    public class LabelControl : Label
    {
        public LabelControl()
        {
            Appearance = new LabelAppearance();
        }

        public LabelAppearance Appearance { get; private set; }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            // This stub reads the image only when the handle is created, so later changes to
            // Appearance or to its UseImage option do not show, unlike DevExpress, where the label
            // repaints with them.
            Image = Appearance.Options.UseImage ? Appearance.Image : null;
        }
    }

    public class LabelAppearance
    {
        public Image Image { get; set; }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
    }

    public class AppearanceOptions
    {
        public bool UseImage { get; set; }
    }

    /// <summary>
    /// Shows the texts of the checked items; a click, unless ReadOnly, drops the items down with
    /// check boxes, and the user's tick sets the item's CheckState and raises EditValueChanged.
    /// </summary>
    public class CheckedComboBoxEdit : Control
    {
        private readonly ToolStripDropDownMenu mDropDown;

        public CheckedComboBoxEdit()
        {
            Properties = new RepositoryItemCheckedComboBoxEdit();
            BackColor = SystemColors.Window;
            mDropDown = new ToolStripDropDownMenu { ShowCheckMargin = true, ShowImageMargin = false };
        }

        public event EventHandler EditValueChanged;

        public RepositoryItemCheckedComboBoxEdit Properties { get; private set; }
        public bool ReadOnly { get; set; }

        public override string Text
        {
            get { return string.Join(", ", Properties.Items.Where(i => i.CheckState == CheckState.Checked).Select(i => i.Value)); }
            set { }
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (ReadOnly)
                return;
            mDropDown.Items.Clear();
            foreach (CheckedListBoxItem item in Properties.Items)
            {
                var menuItem = new ToolStripMenuItem(item.Value.ToString()) { CheckOnClick = true, Checked = item.CheckState == CheckState.Checked, Tag = item };
                menuItem.CheckedChanged += menuItem_CheckedChanged;
                mDropDown.Items.Add(menuItem);
            }
            mDropDown.Font = Font;
            mDropDown.Show(this, 0, Height);
        }

        private void menuItem_CheckedChanged(object sender, EventArgs e)
        {
            var menuItem = (ToolStripMenuItem)sender;
            ((CheckedListBoxItem)menuItem.Tag).CheckState = menuItem.CheckState;
            Invalidate();
            EditValueChanged?.Invoke(this, EventArgs.Empty);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            ControlPaint.DrawBorder(e.Graphics, ClientRectangle, ReadOnly ? SystemColors.ControlDark : SystemColors.WindowFrame, ButtonBorderStyle.Solid);
            TextRenderer.DrawText(e.Graphics, Text, Font, new Rectangle(3, 0, Width - 6, Height),
                ReadOnly ? SystemColors.GrayText : ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
        }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Combo }

    public class CheckedListBoxItem
    {
        public CheckedListBoxItem(object value)
        {
            Value = value;
        }

        public object Value { get; set; }
        public CheckState CheckState { get; set; }
    }

    public class EditorButton
    {
        /// <summary>
        /// This stub drops the kind, unlike DevExpress, where the constructor sets the button's
        /// Kind.
        /// </summary>
        public EditorButton(ButtonPredefines kind)
        {
        }
    }

    public class CheckedListBoxItemCollection : IEnumerable<CheckedListBoxItem>
    {
        private readonly List<CheckedListBoxItem> mItems = new List<CheckedListBoxItem>();

        /// <summary>Wraps the value in an unchecked item.</summary>
        public void Add(object value)
        {
            mItems.Add(new CheckedListBoxItem(value));
        }

        public IEnumerator<CheckedListBoxItem> GetEnumerator()
        {
            return mItems.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : ISupportInitialize
    {
        public string Name { get; set; }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        public event EventHandler CheckedChanged;

        internal void RaiseCheckedChanged(object sender)
        {
            CheckedChanged?.Invoke(sender, EventArgs.Empty);
        }
    }

    public class RepositoryItemCheckedComboBoxEdit : RepositoryItem
    {
        public CheckedListBoxItemCollection Items { get; } = new CheckedListBoxItemCollection();
        /// <summary>
        /// This stub stores Buttons, ShowButtons and ShowPopupCloseButton, but its combo box never
        /// reads them, unlike DevExpress, which uses them to decide which buttons to draw.
        /// </summary>
        public List<EditorButton> Buttons { get; } = new List<EditorButton>();
        public bool ShowButtons { get; set; }
        public bool ShowPopupCloseButton { get; set; }
    }
}
