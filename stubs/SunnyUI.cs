// Stand-in for the SunnyUI library (namespace Sunny.UI): thin subclasses of the WinForms controls they look
// like, with the properties the pages set as plain properties, and the page, edit form, dialogs and tip.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Sunny.UI
{
    /// <summary>
    /// Only two of SunnyUI's themes are declared in this stub, and nothing here reads a Style
    /// value, so no style changes any colour; in SunnyUI, UIStyle has many more themes and setting
    /// one recolours the control.
    /// </summary>
    public enum UIStyle { Colorful, Orange }

    public enum UIDropDownStyle { DropDown, DropDownList }

    public static class BaseConfig<T> where T : new()
    {
        public static T Current { get; } = new T();
    }

    public class UIPage : Form
    {
        public UIPage()
        {
            TopLevel = false;
            FormBorderStyle = FormBorderStyle.None;
        }

        public bool AllowShowTitle { get; set; }
        public int PageIndex { get; set; }
        public Color RectColor { get; set; }
        public bool ShowTitle { get; set; }
        public UIStyle Style { get; set; }
        public int Symbol { get; set; }

        /// <summary>
        /// The style and showMask arguments are ignored in this stub, so no mask dims the owner
        /// window as SunnyUI does when showMask is true. The answer is true after OK, because the
        /// hidden text box gives a non-null text, and false after Cancel or closing the window.
        /// </summary>
        public bool ShowAskDialog(string title, string message, UIStyle style = UIStyle.Colorful, bool showMask = false)
        {
            return UIDialog.Ask(title, message, true) != null;
        }

        /// <summary>
        /// showMask is ignored here as well, and the warning appears as a plain window with an OK
        /// button, not SunnyUI's styled warning box.
        /// </summary>
        public void ShowWarningDialog(string message, bool showMask = false)
        {
            UIDialog.Ask("", message, false);
        }

        /// <summary>Asks for a text; null when cancelled.</summary>
        public string ShowInputDialog(string title)
        {
            return UIDialog.Ask(title, null, true);
        }
    }

    /// <summary>The modal window behind the page's dialogs: a message or a text box, OK and (when asked) Cancel.</summary>
    public class UIDialog : Form
    {
        public TextBox Input { get; } = new TextBox { Dock = DockStyle.Top };

        public static string Ask(string title, string message, bool canCancel)
        {
            using (var dialog = new UIDialog { Text = title, Size = new Size(380, 170), StartPosition = FormStartPosition.CenterScreen })
            {
                var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(180, 90) };
                var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(270, 90), Visible = canCancel };
                dialog.Controls.AddRange(new Control[] { ok, cancel });
                if (message == null)
                {
                    dialog.Controls.Add(dialog.Input);
                    dialog.ActiveControl = dialog.Input;
                }
                dialog.Controls.Add(new Label { Text = message ?? title, Dock = DockStyle.Top, Height = message == null ? 30 : 80 });
                dialog.AcceptButton = ok;
                dialog.CancelButton = cancel;
                return dialog.ShowDialog() == DialogResult.OK ? dialog.Input.Text : null;
            }
        }
    }

    public class UIEditForm : Form
    {
        protected Button btnOK = new Button { Text = "OK", Anchor = AnchorStyles.Right | AnchorStyles.Bottom };
        protected Button btnCancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Anchor = AnchorStyles.Right | AnchorStyles.Bottom };

        public UIEditForm()
        {
            var bottom = new Panel { Dock = DockStyle.Bottom, Height = 44 };
            bottom.Controls.AddRange(new Control[] { btnOK, btnCancel });
            bottom.Resize += (s, e) =>
            {
                btnCancel.Location = new Point(bottom.Width - 90, 10);
                btnOK.Location = new Point(bottom.Width - 180, 10);
            };
            Controls.Add(bottom);
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            btnOK.Click += (s, e) => result = DialogResult.OK;
        }

        private DialogResult result;

        /// <summary>
        /// As on .NET, OK's result is set before the form's own Click handler, which may set None to keep the
        /// form open, and the form closes once the handlers are done (Mono would close it at once).
        /// </summary>
        public new DialogResult DialogResult
        {
            get => result;
            set => result = value;
        }

        protected override void OnLoad(EventArgs e)
        {
            btnOK.Click += (s, a) => { if (result != DialogResult.None) base.DialogResult = result; };
            base.OnLoad(e);
        }

        public void ShowWarningDialog(string message, bool showMask = false)
        {
            UIDialog.Ask("", message, false);
        }
    }

    public static class UIMessageTip
    {
        /// <summary>Shows the text in a small window that closes itself after a second and a half.</summary>
        public static void ShowOk(string text)
        {
            var tip = new Form { FormBorderStyle = FormBorderStyle.None, ShowInTaskbar = false, TopMost = true, StartPosition = FormStartPosition.CenterScreen, Size = new Size(260, 50), BackColor = Color.FromArgb(0, 190, 172), Text = text };
            tip.Controls.Add(new Label { Text = text, Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter, ForeColor = Color.White });
            var timer = new Timer { Interval = 1500 };
            timer.Tick += (s, e) => { timer.Dispose(); tip.Close(); };
            tip.Show();
            timer.Start();
        }
    }

    public class UISplitContainer : SplitContainer, ISupportInitialize
    {
        public enum UICollapsePanel { None, Panel1, Panel2 }

        public Color ArrowColor { get; set; }
        public UICollapsePanel CollapsePanel { get; set; }
        public UIStyle Style { get; set; }
        public string TagString { get; set; }
        public Rectangle ZoomScaleRect { get; set; }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class UITabControl : TabControl
    {
        public Color FillColor { get; set; }
        public object Frame { get; set; }
        public string MainPage { get; set; }
        public UIStyle Style { get; set; }
        public Color TabSelectedForeColor { get; set; }
        public Color TabSelectedHighColor { get; set; }
        public Rectangle ZoomScaleRect { get; set; }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            var selected = e.Index == SelectedIndex;
            e.Graphics.FillRectangle(new SolidBrush(selected ? TabSelectedHighColor : FillColor), e.Bounds);
            TextRenderer.DrawText(e.Graphics, TabPages[e.Index].Text, Font, e.Bounds, selected ? Color.White : ForeColor);
        }
    }

    /// <summary>
    /// In this stub the colour, style and zoom properties of this control and of the controls below
    /// are only stored, and the control paints as the plain WinForms control it derives from.
    /// SunnyUI draws its controls itself with these fill and border colours.
    /// </summary>
    public class UIButton : Button
    {
        public Color FillColor { get; set; }
        public Color FillColor2 { get; set; }
        public Color FillHoverColor { get; set; }
        public Color FillPressColor { get; set; }
        public Color FillSelectedColor { get; set; }
        public Color RectColor { get; set; }
        public Color RectHoverColor { get; set; }
        public Color RectPressColor { get; set; }
        public Color RectSelectedColor { get; set; }
        public UIStyle Style { get; set; }
        public bool StyleCustomMode { get; set; }
        public Rectangle ZoomScaleRect { get; set; }
    }

    public class UISymbolButton : UIButton
    {
        public bool IsCircle { get; set; }
        public int Symbol { get; set; }
        public int SymbolSize { get; set; }
        public Font TipsFont { get; set; }
    }

    public class UILabel : Label
    {
        public UIStyle Style { get; set; }
        public Rectangle ZoomScaleRect { get; set; }
    }

    public class UICheckBox : CheckBox
    {
        public Color CheckBoxColor { get; set; }
        public UIStyle Style { get; set; }
        public Rectangle ZoomScaleRect { get; set; }
    }

    public class UIProgressIndicator : Label
    {
        public UIStyle Style { get; set; }
        public Rectangle ZoomScaleRect { get; set; }
    }

    /// <summary>
    /// This bar is a plain WinForms ProgressBar, and its FillColor and RectColor never reach the
    /// drawing, unlike SunnyUI's own drawn bar.
    /// </summary>
    public class UIProcessBar : ProgressBar
    {
        public Color FillColor { get; set; }
        public Color RectColor { get; set; }
        public new UIStyle Style { get; set; }
        public Rectangle ZoomScaleRect { get; set; }
    }

    public class UIContextMenuStrip : ContextMenuStrip
    {
        public UIStyle Style { get; set; }
        public Rectangle ZoomScaleRect { get; set; }
    }

    public class UIComboBox : ComboBox
    {
        public new UIDropDownStyle DropDownStyle
        {
            get => base.DropDownStyle == ComboBoxStyle.DropDownList ? UIDropDownStyle.DropDownList : UIDropDownStyle.DropDown;
            set => base.DropDownStyle = value == UIDropDownStyle.DropDownList ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown;
        }

        public Color FillColor { get; set; }
        public Color FillColor2 { get; set; }
        public int FilterMaxCount { get; set; }
        public Color ItemHoverColor { get; set; }
        public Color ItemSelectBackColor { get; set; }
        public Color ItemSelectForeColor { get; set; }
        public Color RectColor { get; set; }
        public UIStyle Style { get; set; }
        public ContentAlignment TextAlignment { get; set; }
        public string Watermark { get; set; }
        public Rectangle ZoomScaleRect { get; set; }
    }

    public class UITextBox : TextBox
    {
        public enum UIEditType { String, Integer }

        private UIEditType type;

        public UIEditType Type
        {
            get => type;
            set { type = value; Text = base.Text; }
        }

        /// <summary>An Integer box keeps only the digits of the text, "0" when there are none.</summary>
        public override string Text
        {
            get => base.Text;
            set
            {
                var digits = new string((value ?? "").Where(char.IsDigit).ToArray());
                base.Text = type != UIEditType.Integer ? value : digits == "" ? "0" : digits;
            }
        }

        public Color ButtonFillColor { get; set; }
        public Color ButtonFillHoverColor { get; set; }
        public Color ButtonFillPressColor { get; set; }
        public Color ButtonRectColor { get; set; }
        public Color ButtonRectHoverColor { get; set; }
        public Color ButtonRectPressColor { get; set; }
        public Color FillColor2 { get; set; }
        public Color RectColor { get; set; }
        public Color ScrollBarColor { get; set; }
        public bool ShowText { get; set; }
        public UIStyle Style { get; set; }
        public ContentAlignment TextAlignment { get; set; }
        public string Watermark { get; set; }
        public Rectangle ZoomScaleRect { get; set; }
    }

    /// <summary>A box that drops down a tree with check boxes; its text is the checked nodes' texts.</summary>
    public class UIComboTreeView : Label
    {
        private readonly TreeView tree = new TreeView { CheckBoxes = true, Size = new Size(240, 200) };
        private readonly ToolStripDropDown dropDown = new ToolStripDropDown();

        public UIComboTreeView()
        {
            BorderStyle = BorderStyle.FixedSingle;
            BackColor = Color.White;
            dropDown.Items.Add(new ToolStripControlHost(tree));
            tree.AfterCheck += (s, e) => Invalidate();
            Click += (s, e) => dropDown.Show(this, 0, Height);
        }

        public TreeNodeCollection Nodes => tree.Nodes;

        public bool CheckBoxes
        {
            get => tree.CheckBoxes;
            set => tree.CheckBoxes = value;
        }

        /// <summary>
        /// Setting Text has no effect in this stub: the shown text is always rebuilt from the
        /// checked nodes, joined by "; ", for example "A; B" when nodes A and B are checked.
        /// </summary>
        public override string Text
        {
            get => string.Join("; ", Obsalin.TreeviewHelper.Descendants(tree.Nodes).Where(n => n.Checked).Select(n => n.Text));
            set { }
        }

        public UIDropDownStyle DropDownStyle { get; set; }
        public Color FillColor { get; set; }
        public Color FillColor2 { get; set; }
        public Color RectColor { get; set; }
        public UIStyle Style { get; set; }
        public ContentAlignment TextAlignment
        {
            get => TextAlign;
            set => TextAlign = value;
        }
        public string Watermark { get; set; }
        public Rectangle ZoomScaleRect { get; set; }
    }
}
