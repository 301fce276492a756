/*
 * Paints a vertical level bar itself. Each property setter stores its value and invalidates the
 * control. OnPaint then fills a rectangle whose height is Value/Maximum of the client height,
 * growing from the bottom (Up) or from the top (Down), and centres the control's Text over it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace AudioAPP.Data
{
    /// <summary>
    /// 竖直电平条
    /// </summary>
    public class VerticalProgressBar : Control
    {
        /// <summary>
        /// 电平条方向：Up 由下往上，Down 由上往下
        /// </summary>
        public enum BarDriection
        {
            Up,
            Down
        }

        private Color barColor = Color.Green;
        private int maximum = 100;
        private int barValue = 0;
        private BarDriection showDirection = BarDriection.Up;
        private Color textColor = Color.Black;
        private Font textFont = new Font("Microsoft Sans Serif", 6F);

        public VerticalProgressBar()
        {
            // UserPaint with AllPaintingInWmPaint and OptimizedDoubleBuffer leaves all drawing to
            // OnPaint without flicker; ResizeRedraw repaints on resize so the bar height follows
            // the new client height.
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
        }

        public Color BarColor
        {
            get { return barColor; }
            set { barColor = value; Invalidate(); }
        }

        public int Maximum
        {
            get { return maximum; }
            set
            {
                // Maximum is held at 1 or more so the division in OnPaint never divides by zero;
                // lowering it also pulls Value down to the new limit.
                maximum = value < 1 ? 1 : value;
                if (barValue > maximum)
                {
                    barValue = maximum;
                }
                Invalidate();
            }
        }

        public int Value
        {
            get { return barValue; }
            set
            {
                // Value is clamped to 0..Maximum: with Maximum 100, setting 150 stores 100 and
                // setting -5 stores 0.
                barValue = Math.Max(0, Math.Min(maximum, value));
                Invalidate();
            }
        }

        public BarDriection ShowDirection
        {
            get { return showDirection; }
            set { showDirection = value; Invalidate(); }
        }

        public Color TextColor
        {
            get { return textColor; }
            set { textColor = value; Invalidate(); }
        }

        public Font TextFont
        {
            get { return textFont; }
            set { textFont = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.Clear(BackColor);
            // Multiplying as long keeps Height * Value from overflowing int. Example: Height 200,
            // Value 30, Maximum 100 gives 60 px, so with Up the bar starts at top 140.
            int barHeight = (int)((long)ClientSize.Height * barValue / maximum);
            int top = showDirection == BarDriection.Up ? ClientSize.Height - barHeight : 0;
            using (SolidBrush brush = new SolidBrush(barColor))
            {
                e.Graphics.FillRectangle(brush, 0, top, ClientSize.Width, barHeight);
            }
            // No text is drawn while Text is empty.
            if (Text.Length > 0)
            {
                TextRenderer.DrawText(e.Graphics, Text, textFont, ClientRectangle, textColor,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            }
        }
    }
}
