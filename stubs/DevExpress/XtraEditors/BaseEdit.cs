// Stand-in for DevExpress.XtraEditors.BaseEdit, TextEdit and ButtonEdit (DevExpress WinForms suite), on plain
// Windows Forms: an editor is a control holding Windows Forms parts (a text box, buttons); it takes its
// Properties from the editor registry by its EditorTypeName, keeps its value in EditValue (a change can be
// refused in OnEditValueChanging) and shows the value through the mask and display format.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;

namespace DevExpress.XtraEditors
{
    public abstract partial class BaseEdit : Control, ISupportInitialize
    {
        protected RepositoryItem fProperties;
        private readonly EditorClassInfo classInfo;
        private readonly BaseStyleControlViewInfo viewInfo;
        private object editValue;
        private int initCount;
        private bool loaded;
        private string toolTip = string.Empty;
        private ToolTip toolTipWindow;

        protected BaseEdit()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.ResizeRedraw, true);
            fProperties = EditorRegistrationInfo.Default.CreateRepositoryItem(EditorTypeName);
            classInfo = EditorRegistrationInfo.Default.Editors[EditorTypeName];
            fProperties.PropertiesChanged += (s, e) => OnPropertiesChanged();
            viewInfo = (BaseStyleControlViewInfo)Activator.CreateInstance(classInfo.ViewInfoType, this);
            Padding = new Padding(1);
            Size = new Size(100, 20);
        }

        /// <summary>The name this editor is registered under.</summary>
        public abstract string EditorTypeName { get; }

        public RepositoryItem Properties { get { return fProperties; } }

        public object EditValue
        {
            get { return editValue; }
            set { SetEditValue(value, false); }
        }

        /// <summary>True between BeginInit and EndInit, while a designer sets the control up.</summary>
        public bool IsLoading { get { return initCount > 0; } }

        public string ToolTip
        {
            get { return toolTip; }
            set
            {
                toolTip = value ?? string.Empty;
                if (toolTipWindow == null) toolTipWindow = new ToolTip();
                toolTipWindow.SetToolTip(this, toolTip);
                foreach (Control part in Controls) toolTipWindow.SetToolTip(part, toolTip);
            }
        }

        void ISupportInitialize.BeginInit() { initCount++; }

        void ISupportInitialize.EndInit()
        {
            if (initCount > 0 && --initCount == 0 && IsHandleCreated) RaiseLoaded();
        }

        /// <summary>Applies the appearance and lays the parts out again.</summary>
        public void LayoutChanged()
        {
            ApplyAppearance(Enabled ? fProperties.Appearance : fProperties.AppearanceDisabled);
            PerformLayout();
            Invalidate();
        }

        /// <summary>
        /// This stub has no EditValueChanging or EditValueChanged events, only these overridable
        /// methods; DevExpress raises both events so that code outside the editor can watch or
        /// cancel a change.
        /// </summary>
        protected virtual void OnEditValueChanging(ChangingEventArgs e) { }

        protected virtual void OnEditValueChanged() { }

        /// <summary>Called once the control is set up and has its window.</summary>
        protected virtual void OnLoaded() { LayoutChanged(); }

        protected virtual void OnPropertiesChanged() { LayoutChanged(); }

        /// <summary>Sets the value unless OnEditValueChanging cancels it; fromParts means the user typed it.</summary>
        internal bool SetEditValue(object value, bool fromParts)
        {
            if (Equals(value, editValue)) return true;
            ChangingEventArgs e = new ChangingEventArgs(value);
            OnEditValueChanging(e);
            if (e.Cancel)
            {
                ShowValue();
                return false;
            }
            editValue = e.NewValue;
            if (!fromParts) ShowValue();
            OnEditValueChanged();
            return true;
        }

        /// <summary>Shows EditValue in the parts.</summary>
        internal virtual void ShowValue() { }

        internal virtual void ApplyAppearance(DevExpress.Utils.AppearanceObject appearance)
        {
            BackColor = appearance.Options.UseBackColor ? appearance.BackColor : Color.Empty;
            ForeColor = appearance.Options.UseForeColor ? appearance.ForeColor : Color.Empty;
            if (appearance.Options.UseFont) Font = appearance.Font;
        }

        internal bool CheckInputKey(Keys keyData) { return IsInputKey(keyData); }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            if (!IsLoading) RaiseLoaded();
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            LayoutChanged();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            viewInfo.CalcViewInfo();
            classInfo.Painter.Draw(e.Graphics, viewInfo);
        }

        protected override AccessibleObject CreateAccessibilityInstance()
        {
            if (classInfo.AccessibleType == null) return base.CreateAccessibilityInstance();
            return (AccessibleObject)Activator.CreateInstance(classInfo.AccessibleType, this);
        }

        private void RaiseLoaded()
        {
            if (loaded) return;
            loaded = true;
            OnLoaded();
        }
    }

    /// <summary>The text box of an editor; it asks its editor which keys it keeps.</summary>
    internal class EditorTextBox : TextBox
    {
        private readonly BaseEdit owner;

        public EditorTextBox(BaseEdit owner) { this.owner = owner; }

        protected override bool IsInputKey(Keys keyData)
        {
            return owner.CheckInputKey(keyData) || base.IsInputKey(keyData);
        }

        protected override bool ProcessDialogKey(Keys keyData)
        {
            // A kept key reaches the text box instead of moving the focus.
            if (owner.CheckInputKey(keyData)) return false;
            return base.ProcessDialogKey(keyData);
        }
    }

    public partial class TextEdit : BaseEdit
    {
        internal readonly EditorTextBox Box;
        private bool showing;

        public TextEdit()
        {
            Box = new EditorTextBox(this) { BorderStyle = BorderStyle.None, Dock = DockStyle.Fill };
            Controls.Add(Box);
            Box.TextChanged += (s, e) => { if (!showing) ReadText(); };
            Box.KeyPress += OnBoxKeyPress;
            Box.KeyDown += (s, e) => OnEditorKeyDown(e);
            Box.Enter += (s, e) => ShowValue();
            Box.Leave += (s, e) => OnEditorLeave();
            Box.Click += (s, e) => OnClick(e);
            Box.DoubleClick += (s, e) => OnDoubleClick(e);
            Box.MouseEnter += (s, e) => OnMouseEnter(e);
        }

        public override string EditorTypeName { get { return "TextEdit"; } }

        public new RepositoryItemTextEdit Properties { get { return (RepositoryItemTextEdit)fProperties; } }

        public override string Text
        {
            get { return Box == null ? base.Text : Box.Text; }
            set { if (Box == null) base.Text = value; else Box.Text = value; }
        }

        internal override void ShowValue()
        {
            showing = true;
            Box.Text = Box.Focused ? GetEditText(EditValue) : GetDisplayText(EditValue);
            showing = false;
        }

        internal virtual string GetDisplayText(object value) { return Properties.GetDisplayText(value); }

        internal virtual string GetEditText(object value) { return Properties.Mask.GetEditText(value); }

        /// <summary>Reads typed text as a value: plain text as is, masked text once complete, empty text as no value.</summary>
        internal virtual bool TryParseText(string text, out object value)
        {
            value = text;
            if (Properties.Mask.MaskType == Mask.MaskType.None) return true;
            if (text.Length == 0) { value = null; return true; }
            return Properties.Mask.TryParse(text, out value);
        }

        internal virtual void OnEditorKeyDown(KeyEventArgs e) { OnKeyDown(e); }

        /// <summary>Focusing the editor focuses its text box.</summary>
        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            if (Box.CanFocus) Box.Focus();
        }

        internal virtual void OnEditorLeave() { ShowValue(); }

        internal override void ApplyAppearance(DevExpress.Utils.AppearanceObject appearance)
        {
            base.ApplyAppearance(appearance);
            Color back = appearance.Options.UseBackColor ? appearance.BackColor : Color.Empty;
            Box.BackColor = back == Color.Transparent ? Color.Empty : back;
            Box.ForeColor = appearance.Options.UseForeColor ? appearance.ForeColor : Color.Empty;
            Box.TextAlign = appearance.TextOptions.ToHorizontalAlignment(HorizontalAlignment.Left);
            if (back != Color.Transparent) BackColor = Box.BackColor;
        }

        private void ReadText()
        {
            object value;
            if (TryParseText(Box.Text, out value)) SetEditValue(value, true);
        }

        private void OnBoxKeyPress(object sender, KeyPressEventArgs e)
        {
            OnKeyPress(e);
            if (e.Handled || char.IsControl(e.KeyChar)) return;
            string typed = Box.Text.Substring(0, Box.SelectionStart) + e.KeyChar + Box.Text.Substring(Box.SelectionStart + Box.SelectionLength);
            if (Properties.Mask.IsValidInput(typed)) return;
            e.Handled = true;
            if (Properties.Mask.BeepOnError) System.Media.SystemSounds.Beep.Play();
        }
    }

    /// <summary>A text editor with buttons beside the text; a click or a button's shortcut key calls OnClickButton.</summary>
    public partial class ButtonEdit : TextEdit
    {
        private readonly List<Button> buttonParts = new List<Button>();
        private readonly ToolTip buttonTips = new ToolTip();

        public ButtonEdit() { CreateButtonParts(); }

        public override string EditorTypeName { get { return "ButtonEdit"; } }

        public new RepositoryItemButtonEdit Properties { get { return (RepositoryItemButtonEdit)fProperties; } }

        protected override void OnPropertiesChanged()
        {
            CreateButtonParts();
            base.OnPropertiesChanged();
        }

        /// <summary>
        /// Empty here, and this stub has no ButtonClick event; DevExpress's ButtonEdit raises
        /// ButtonClick when one of its buttons is clicked.
        /// </summary>
        protected virtual void OnClickButton(EditorButton button)
        {
        }

        internal override void OnEditorKeyDown(KeyEventArgs e)
        {
            base.OnEditorKeyDown(e);
            if (e.Handled) return;
            foreach (EditorButton button in Properties.Buttons)
            {
                if (!button.Visible || button.Shortcut == null || button.Shortcut.Key == Keys.None || button.Shortcut.Key != e.KeyData) continue;
                e.Handled = true;
                OnClickButton(button);
                return;
            }
        }

        /// <summary>Draws a button's combo arrow or its sign over its whole face (a small button clips its own text).</summary>
        private static void DrawSign(Graphics graphics, Control part, bool arrow, string sign)
        {
            Rectangle bounds = part.ClientRectangle;
            if (!arrow)
            {
                TextRenderer.DrawText(graphics, sign, part.Font, bounds, part.ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.NoPadding);
                return;
            }
            int x = bounds.Left + bounds.Width / 2, y = bounds.Top + bounds.Height / 2;
            using (Brush brush = new SolidBrush(part.ForeColor))
                graphics.FillPolygon(brush, new[] { new Point(x - 4, y - 2), new Point(x + 4, y - 2), new Point(x, y + 2) });
        }

        private void CreateButtonParts()
        {
            if (Box == null) return;
            foreach (Button part in buttonParts) { Controls.Remove(part); part.Dispose(); }
            buttonParts.Clear();
            Box.ReadOnly = Properties.TextEditStyle != TextEditStyles.Standard;
            Box.Visible = Properties.TextEditStyle != TextEditStyles.HideTextEditor;
            foreach (EditorButton button in Properties.Buttons)
            {
                if (!button.Visible) continue;
                Button part = new Button
                {
                    Image = button.Image,
                    Dock = button.IsLeft ? DockStyle.Left : DockStyle.Right,
                    Width = button.Width > 0 ? button.Width + 8 : 20,
                    TabStop = false,
                    FlatStyle = Properties.ButtonsStyle == BorderStyles.Default ? FlatStyle.Standard : FlatStyle.Flat,
                    Font = button.Appearance.Font
                };
                if (Properties.ButtonsStyle == BorderStyles.NoBorder) part.FlatAppearance.BorderSize = 0;
                // Only the Combo kind gets a drawn glyph here; every other kind shows its
                // DisplayText, whereas DevExpress paints its own glyph for each predefined kind
                // such as Ellipsis or Delete.
                bool arrow = button.Kind == ButtonPredefines.Combo;
                string sign = button.DisplayText;
                part.Paint += (s, e) => DrawSign(e.Graphics, (Control)s, arrow, sign);
                part.BackColor = button.Appearance.Options.UseBackColor ? button.Appearance.BackColor : SystemColors.Control;
                if (button.Appearance.Options.UseForeColor) part.ForeColor = button.Appearance.ForeColor;
                buttonTips.SetToolTip(part, button.ToolTip.Length > 0 ? button.ToolTip : button.Caption);
                EditorButton pressed = button;
                part.Click += (s, e) => OnClickButton(pressed);
                buttonParts.Add(part);
                Controls.Add(part);
            }
        }
    }
}
