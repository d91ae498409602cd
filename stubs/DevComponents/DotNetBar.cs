// Stand-in for DevComponents DotNetBar (commercial, served by no registry): only the members that
// the program calls, over the plain Windows Forms controls.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public enum eCornerType { Square, Rounded }

    public enum eStyleBorderType { None, Solid }

    public enum eStyleTextAlignment { Near, Center, Far }

    /// <summary>Look of a panel, caption or border; GroupPanel paints its Style.</summary>
    public class ElementStyle
    {
        public string Class { get; set; }
        public bool WordWrap { get; set; }
        public Color BackColor { get; set; }
        public Color BackColor2 { get; set; }
        public Color BorderColor { get; set; }
        public Color TextColor { get; set; }
        public int BorderBottomWidth { get; set; }
        public int BorderLeftWidth { get; set; }
        public int BorderRightWidth { get; set; }
        public int BorderTopWidth { get; set; }
        public eStyleBorderType BorderLeft { get; set; }
        public eStyleBorderType BorderRight { get; set; }
        public int CornerDiameter { get; set; }
        public eCornerType CornerType { get; set; }
        public int PaddingLeft { get; set; }
        public eStyleTextAlignment TextAlignment { get; set; }
        public eStyleTextAlignment TextLineAlignment { get; set; }
    }

    public class ButtonX : Button
    {
    }
}

namespace DevComponents.DotNetBar.Controls
{
    public class InputButtonSettings
    {
        public Image Image { get; set; }
        public string Text { get; set; }
        public string Tooltip { get; set; }
        public bool Visible { get; set; }
    }

    /// <summary>A text box; its custom buttons are settings only and are never shown.</summary>
    public class TextBoxX : TextBox
    {
        public ElementStyle Border { get; } = new ElementStyle();
        public InputButtonSettings ButtonCustom { get; } = new InputButtonSettings();
        public InputButtonSettings ButtonCustom2 { get; } = new InputButtonSettings();
        public Image CustomButtonImage { get; set; }
        public bool CustomButtonVisible { get; set; }
#pragma warning disable 67
        public event EventHandler CustomButtonClick;
#pragma warning restore 67

        /// <summary>Enter reaches the box's KeyPress handlers, not the form's accept button.</summary>
        protected override bool IsInputKey(Keys keyData)
        {
            return keyData == Keys.Enter || base.IsInputKey(keyData);
        }
    }

    public class CheckBoxX : CheckBox
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public object CheckValue { get; set; }
    }

    /// <summary>A panel with a caption and a border; docked children fill the space below the others.</summary>
    public class GroupPanel : Panel
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public ElementStyle CaptionStyle { get; } = new ElementStyle();
        public ElementStyle Style { get; } = new ElementStyle();
        public ElementStyle StyleMouseDown { get; } = new ElementStyle();
        public ElementStyle StyleMouseOver { get; } = new ElementStyle();
        public Color DisabledBackColor { get; set; }

        public override Rectangle DisplayRectangle
        {
            get
            {
                Rectangle rectangle = base.DisplayRectangle;
                int top = 0;
                foreach (Control control in Controls)
                {
                    if (control.Dock == DockStyle.None)
                    {
                        top = Math.Max(top, control.Bottom);
                    }
                }
                return new Rectangle(rectangle.X, rectangle.Y + top, rectangle.Width, Math.Max(0, rectangle.Height - top));
            }
        }

        /// <summary>
        /// Paints only a one-pixel border and the caption text; the background, caption and mouse
        /// styles are stored but never drawn, whereas DotNetBar's GroupPanel renders them.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (Pen pen = new Pen(Style.BorderColor))
            {
                e.Graphics.DrawRectangle(pen, 0, 0, Width - 1, Height - 1);
            }
            TextRenderer.DrawText(e.Graphics, Text, Font, new Point(4, 2), Style.TextColor);
        }
    }
}

namespace DevComponents.DotNetBar.Keyboard
{
    internal static class Namespace
    {
    }
}
