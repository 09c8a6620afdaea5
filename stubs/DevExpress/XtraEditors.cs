// Stand-in for DevExpress.XtraEditors (stubs/DevExpress): small replacement built on plain Windows Forms
// controls, only the members this project uses.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class XtraForm : Form
    {
        public Image BackgroundImageStore { get => BackgroundImage; set => BackgroundImage = value; }
        public ImageLayout BackgroundImageLayoutStore { get => BackgroundImageLayout; set => BackgroundImageLayout = value; }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
    }

    /// <summary>
    /// In this stub SimpleButton derives from the Windows Forms Button. In DevExpress it is a
    /// DevExpress control that is not a Button.
    /// </summary>
    public class SimpleButton : Button
    {
        private readonly EditorToolTip m_ToolTip;

        public SimpleButton() { TextImageRelation = TextImageRelation.ImageBeforeText; Appearance = new AppearanceObject(this); m_ToolTip = new EditorToolTip(this); }

        public AppearanceObject Appearance { get; }
        public string ToolTip { get => m_ToolTip.Text; set => m_ToolTip.Text = value; }
        public string ToolTipTitle { get => m_ToolTip.Title; set => m_ToolTip.Title = value; }
    }

    public class LabelControl : Label
    {
        public LabelControl() { AutoSize = true; BackColor = Color.Transparent; Appearance = new AppearanceObject(this); }

        public AppearanceObject Appearance { get; }
    }

    /// <summary>A captioned box (Text is the caption).</summary>
    public class GroupControl : GroupBox, ISupportInitialize
    {
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        private BorderStyles m_BorderStyle;

        public PanelControl()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            base.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            Appearance = new AppearanceObject(this);
        }

        public AppearanceObject Appearance { get; }

        /// <summary>
        /// In this stub, only NoBorder removes the border; every other value draws one plain
        /// single-line border. DevExpress paints PanelControl borders itself, by style and skin.
        /// </summary>
        public new BorderStyles BorderStyle
        {
            get => m_BorderStyle;
            set { m_BorderStyle = value; base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; }
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    /// <summary>The panel a PopupContainerEdit drops down; hidden until popped up.</summary>
    public class PopupContainerControl : PanelControl
    {
        public PopupContainerControl() { Visible = false; }

        /// <summary>The editor whose Properties.PopupControl this is.</summary>
        public PopupContainerEdit OwnerEdit { get; internal set; }
    }

    /// <summary>A text box; EditValue follows Text, and a grey NullValuePrompt shows while it is empty and unfocused.</summary>
    public class TextEdit : TextBox
    {
        private readonly Label m_Prompt = new Label { AutoSize = true, Location = new Point(1, 1), Visible = false, ForeColor = SystemColors.GrayText, Cursor = Cursors.IBeam };
        private readonly EditorToolTip m_ToolTip;
        private object m_EditValue;
        private bool m_SettingEditValue;

        public TextEdit()
        {
            m_ToolTip = new EditorToolTip(this);
            Properties = CreateProperties();
            m_Prompt.BackColor = BackColor;
            m_Prompt.Click += (s, e) => Focus();
            Controls.Add(m_Prompt);
        }

        internal virtual RepositoryItemTextEdit CreateProperties() => new RepositoryItemTextEdit(this);

        public RepositoryItemTextEdit Properties { get; }

        public object EditValue
        {
            get => m_EditValue;
            set
            {
                m_EditValue = value;
                m_SettingEditValue = true;
                try { Text = Convert.ToString(value); }
                finally { m_SettingEditValue = false; }
                UpdatePrompt();
            }
        }

        public string ToolTip { get => m_ToolTip.Text; set => m_ToolTip.Text = value; }
        public string ToolTipTitle { get => m_ToolTip.Title; set => m_ToolTip.Title = value; }
        public ToolTipIconType ToolTipIconType { get => m_ToolTip.IconType; set => m_ToolTip.IconType = value; }

        protected override void OnTextChanged(EventArgs e)
        {
            if (!m_SettingEditValue) m_EditValue = Text;
            UpdatePrompt();
            base.OnTextChanged(e);
        }

        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); UpdatePrompt(); }
        protected override void OnLostFocus(EventArgs e) { base.OnLostFocus(e); UpdatePrompt(); }
        protected override void OnBackColorChanged(EventArgs e) { base.OnBackColorChanged(e); m_Prompt.BackColor = BackColor; }

        internal void UpdatePrompt()
        {
            RepositoryItemTextEdit p = Properties;
            if (p == null) return;
            m_Prompt.Text = p.NullValuePrompt;
            m_Prompt.Visible = p.NullValuePrompt.Length > 0 && !Focused && TextLength == 0
                && (p.NullValuePromptShowForEmptyValue || m_EditValue == null);
        }
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit() { Multiline = true; AcceptsReturn = true; ScrollBars = ScrollBars.Vertical; }
    }

    /// <summary>
    /// A text box with a ▼ button that drops Properties.PopupControl down under it, in a borderless window of
    /// its own owned by the edit's form, so the keys typed in the popup stay in it.
    /// </summary>
    public class PopupContainerEdit : TextEdit
    {
        private Form m_PopupForm;

        public PopupContainerEdit()
        {
            var button = new Button { Text = "▼", Dock = DockStyle.Right, Width = 22, TabStop = false, Cursor = Cursors.Default };
            button.Font = new Font(FontFamily.GenericSansSerif, 8F);
            button.Click += (s, e) => { if (Properties.PopupControl?.Visible == true) ClosePopup(); else ShowPopup(); };
            Controls.Add(button);
        }

        internal override RepositoryItemTextEdit CreateProperties() => new RepositoryItemPopupContainerEdit(this);

        public new RepositoryItemPopupContainerEdit Properties => (RepositoryItemPopupContainerEdit)base.Properties;

        /// <summary>
        /// The popup window stays shown until ClosePopup runs or the ▼ button is clicked again.
        /// DevExpress also closes the popup when the user clicks outside it or the edit loses
        /// focus.
        /// </summary>
        public void ShowPopup()
        {
            PopupContainerControl popup = Properties.PopupControl;
            Form form = FindForm();
            if (popup == null || form == null) return;
            if (m_PopupForm == null) m_PopupForm = new Form { FormBorderStyle = FormBorderStyle.None, ShowInTaskbar = false, StartPosition = FormStartPosition.Manual };
            if (popup.Parent != m_PopupForm) { m_PopupForm.Controls.Add(popup); popup.Location = Point.Empty; }
            popup.Visible = true;
            m_PopupForm.ClientSize = popup.Size;
            m_PopupForm.Location = PointToScreen(new Point(0, Height));
            m_PopupForm.Show(form);
        }

        /// <summary>Hides the popup and gives the focus back to the edit.</summary>
        public void ClosePopup() { m_PopupForm?.Hide(); Focus(); }
    }

    /// <summary>
    /// A combo box whose Text (its edit value) may be any string. SelectedIndex follows it (-1 when it is no
    /// item, or after SelectedIndex = -1); SelectedValueChanged is raised when it changes by a pick or by code.
    /// </summary>
    public class ComboBoxEdit : ComboBox
    {
        private readonly bool m_Ready;
        private string m_Committed;
        private bool m_Busy, m_Raising, m_IsNull = true;

        public ComboBoxEdit() { DropDownStyle = ComboBoxStyle.DropDown; Properties = new RepositoryItemComboBox(this); m_Ready = true; }

        public RepositoryItemComboBox Properties { get; }

        public override string Text
        {
            get => base.Text;
            set
            {
                if (!m_Ready) { base.Text = value; return; }
                string text = value ?? string.Empty;
                Change(value == null, () =>
                {
                    int index = IndexOfText(text);
                    if (base.SelectedIndex != index) base.SelectedIndex = index;
                    if (base.Text != text) base.Text = text;
                });
            }
        }

        public override int SelectedIndex
        {
            get
            {
                int index = base.SelectedIndex;
                if (m_IsNull) return -1;
                return index >= 0 && index < Items.Count && GetItemText(Items[index]) == Text ? index : IndexOfText(Text);
            }
            set
            {
                Change(value < 0, () =>
                {
                    base.SelectedIndex = Math.Max(value, -1);
                    base.Text = value < 0 ? string.Empty : GetItemText(Items[value]);
                });
            }
        }

        /// <summary>The selected item, or the edit value (Text) when it is no item; never null.</summary>
        public new object SelectedItem => SelectedIndex >= 0 ? Items[SelectedIndex] : Text;

        /// <summary>Items.Clear keeps the edit value.</summary>
        internal void ClearItems()
        {
            string text = Text;
            Change(m_IsNull, () =>
            {
                Items.Clear();
                if (base.Text != text) base.Text = text;
            });
        }

        private int IndexOfText(string text)
        {
            for (int i = 0; i < Items.Count; i++)
                if (GetItemText(Items[i]) == text) return i;
            return -1;
        }

        /// <summary>Changes the base combo box by code, then raises SelectedValueChanged once if the value changed.</summary>
        private void Change(bool isNull, Action change)
        {
            bool outer = !m_Busy;
            m_Busy = true;
            try { change(); }
            finally { if (outer) m_Busy = false; }
            if (!outer) return;
            m_IsNull = isNull;
            Commit();
        }

        private void Commit()
        {
            if ((m_IsNull ? null : Text) == m_Committed) return;
            m_Committed = m_IsNull ? null : Text;
            m_Raising = true;
            try { base.OnSelectedValueChanged(EventArgs.Empty); }
            finally { m_Raising = false; }
        }

        protected override void OnSelectedValueChanged(EventArgs e) { if (m_Raising) base.OnSelectedValueChanged(e); }

        protected override void OnTextChanged(EventArgs e) { if (m_Ready && !m_Busy) m_IsNull = false; base.OnTextChanged(e); }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (m_Ready && !m_Busy) { m_IsNull = false; Commit(); }
        }

        protected override void OnLeave(EventArgs e) { base.OnLeave(e); Commit(); }

        private bool PickOnly => Properties?.TextEditStyle == TextEditStyles.DisableTextEditor;

        protected override void OnKeyPress(KeyPressEventArgs e) { if (PickOnly) e.Handled = true; base.OnKeyPress(e); }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (PickOnly && (e.KeyCode == Keys.Delete || e.KeyCode == Keys.Back)) e.Handled = e.SuppressKeyPress = true;
            base.OnKeyDown(e);
        }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Combo }
    public enum TextEditStyles { Standard, DisableTextEditor }
    public enum BorderStyles { Default, NoBorder }

    public class EditorButton
    {
        /// <summary>
        /// The kind is ignored in this stub, unlike DevExpress, where it sets the button's Kind and
        /// so its glyph.
        /// </summary>
        public EditorButton(ButtonPredefines kind) { }
    }

    /// <summary>Properties.Items of a ComboBoxEdit: the combo box's own items.</summary>
    public class ComboBoxItemCollection
    {
        private readonly ComboBoxEdit m_Owner;
        internal ComboBoxItemCollection(ComboBoxEdit owner) { m_Owner = owner; }

        public int Count => m_Owner.Items.Count;
        public object this[int index] => m_Owner.Items[index];
        public int Add(object item) => m_Owner.Items.Add(item);
        public void AddRange(object[] items) => m_Owner.Items.AddRange(items);
        public void Clear() => m_Owner.ClearItems();
        public void BeginUpdate() => m_Owner.BeginUpdate();
        public void EndUpdate() => m_Owner.EndUpdate();
    }
}

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>An editor's Properties; the designer brackets it with ISupportInitialize.</summary>
    public class RepositoryItem : ISupportInitialize
    {
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        private string m_Prompt = string.Empty;
        private bool m_PromptForEmpty;

        internal RepositoryItemTextEdit(TextEdit owner) { Owner = owner; }

        internal TextEdit Owner { get; }

        /// <summary>0 means no limit.</summary>
        public int MaxLength { get => Owner.MaxLength; set => Owner.MaxLength = value == 0 ? 32767 : value; }
        public bool UseSystemPasswordChar { get => Owner.UseSystemPasswordChar; set => Owner.UseSystemPasswordChar = value; }
        public string NullValuePrompt { get => m_Prompt; set { m_Prompt = value ?? string.Empty; Owner.UpdatePrompt(); } }
        public bool NullValuePromptShowForEmptyValue { get => m_PromptForEmpty; set { m_PromptForEmpty = value; Owner.UpdatePrompt(); } }
    }

    public class RepositoryItemPopupContainerEdit : RepositoryItemTextEdit
    {
        private PopupContainerControl m_PopupControl;
        private TextEditStyles m_TextEditStyle;

        internal RepositoryItemPopupContainerEdit(PopupContainerEdit owner) : base(owner) { Appearance = new AppearanceObject(owner); }

        public AccessibleRole AccessibleRole { get => Owner.AccessibleRole; set => Owner.AccessibleRole = value; }
        /// <summary>
        /// Only stored and never read in this stub. DevExpress uses it to allow or stop the user
        /// clearing the edit value to null from the keyboard.
        /// </summary>
        public DefaultBoolean AllowNullInput { get; set; }
        public AppearanceObject Appearance { get; }
        /// <summary>
        /// Only a list in this stub: buttons added here are never shown, and the edit always shows
        /// its own single ▼ button. DevExpress draws each button in this collection inside the
        /// editor.
        /// </summary>
        public List<EditorButton> Buttons { get; } = new List<EditorButton>();

        /// <summary>false lets the box take the height the designer gives it.</summary>
        public bool AutoHeight { get => Owner.AutoSize; set => Owner.AutoSize = value; }

        public PopupContainerControl PopupControl
        {
            get => m_PopupControl;
            set { if (m_PopupControl != null) m_PopupControl.OwnerEdit = null; m_PopupControl = value; if (value != null) value.OwnerEdit = (PopupContainerEdit)Owner; }
        }

        /// <summary>DisableTextEditor: the text can only be picked, not typed.</summary>
        public TextEditStyles TextEditStyle { get => m_TextEditStyle; set { m_TextEditStyle = value; Owner.ReadOnly = value == TextEditStyles.DisableTextEditor; } }
    }

    public class RepositoryItemComboBox : RepositoryItem
    {
        internal RepositoryItemComboBox(ComboBoxEdit owner) { Items = new ComboBoxItemCollection(owner); }

        public ComboBoxItemCollection Items { get; }
        public List<EditorButton> Buttons { get; } = new List<EditorButton>();

        /// <summary>DisableTextEditor: an item can only be picked, not typed (code may still set any Text).</summary>
        public TextEditStyles TextEditStyle { get; set; }
    }
}
