// Stand-in for System.Windows.Forms.DataVisualization.Charting (ChartArea, Axis, Grid, TickMark,
// LabelStyle, CustomLabel), written from its callers only, because Mono's assembly throws
// NotImplementedException.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public class ChartArea : ChartNamedElement
    {
        internal RectangleF Plot;

        public ChartArea()
        {
            AxisX = new Axis(this, false);
            AxisY = new Axis(this, true);
            AxisX2 = new Axis(this, false);
            AxisY2 = new Axis(this, true);
        }

        public Axis AxisX { get; }
        public Axis AxisY { get; }
        public Axis AxisX2 { get; }
        public Axis AxisY2 { get; }
        public Color BackColor { get; set; }
        public ElementPosition Position { get; } = new ElementPosition();
        public ElementPosition InnerPlotPosition { get; } = new ElementPosition();

        // Works out the axis ranges and the plot rectangle in the chart's client pixels.
        internal void Recalc()
        {
            // Only AxisX and AxisY are laid out and painted in this stub; AxisX2 and AxisY2 exist
            // but are never computed or drawn, whereas the library draws the secondary axes when
            // they are enabled.
            AxisX.Recalc();
            AxisY.Recalc();
            RectangleF outer;
            if (!Position.Auto)
            {
                outer = Position.ToRectangle(Chart.ClientRectangle);
            }
            else
            {
                RectangleF room = Chart.LayoutTitles(null);
                int count = Chart.ChartAreas.Count, index = Chart.ChartAreas.IndexOf(this);
                outer = new RectangleF(room.X, room.Y + room.Height * index / count, room.Width, room.Height / count);
            }
            if (!InnerPlotPosition.Auto)
            {
                Plot = InnerPlotPosition.ToRectangle(outer);
            }
            else
            {
                float left = outer.Left + AxisY.Extent, top = outer.Top + AxisY.LabelSize.Height / 2 + 2;
                float right = outer.Right - AxisX.LabelSize.Width / 2 - 2, bottom = outer.Bottom - AxisX.Extent;
                Plot = RectangleF.FromLTRB(left, top, Math.Max(left + 1, right), Math.Max(top + 1, bottom));
            }
        }

        internal PointF ToPixel(DataPoint point)
        {
            return new PointF(AxisX.ToPixel(AxisX.Scale(point.XValue)), AxisY.ToPixel(AxisY.Scale(point.YValues[0])));
        }

        internal void PaintBack(Graphics g)
        {
            if (!BackColor.IsEmpty)
            {
                using (Brush brush = new SolidBrush(BackColor))
                {
                    g.FillRectangle(brush, Plot);
                }
            }
            AxisX.PaintGrids(g);
            AxisY.PaintGrids(g);
        }

        internal void PaintAxes(Graphics g)
        {
            AxisX.PaintAxis(g);
            AxisY.PaintAxis(g);
        }
    }

    // On a logarithmic axis Minimum and Maximum are values, while Interval, grid intervals,
    // custom label positions and PixelPositionToValue's result are logarithms.
    public class Axis
    {
        private readonly ChartArea area;
        private readonly bool vertical;
        private readonly List<CustomLabel> labels = new List<CustomLabel>();
        private double min, max, interval;

        internal SizeF LabelSize;

        internal Axis(ChartArea area, bool vertical)
        {
            this.area = area;
            this.vertical = vertical;
        }

        public double Minimum { get; set; } = double.NaN;
        public double Maximum { get; set; } = double.NaN;
        public double Interval { get; set; }
        public bool IsLogarithmic { get; set; }
        public double LogarithmBase { get; set; } = 10;
        public AxisEnabled Enabled { get; set; }
        /// <summary>
        /// Crossing and IsLabelAutoFit are not used by this stub's axis layout or drawing; in the
        /// library, Crossing sets where this axis meets the other one, and IsLabelAutoFit lets
        /// labels shrink or turn to fit.
        /// </summary>
        public double Crossing { get; set; } = double.NaN;
        public bool IsLabelAutoFit { get; set; } = true;
        public Color LineColor { get; set; } = Color.Black;
        public int LineWidth { get; set; } = 1;
        public Grid MajorGrid { get; } = new Grid { Enabled = true };
        public Grid MinorGrid { get; } = new Grid();
        public TickMark MajorTickMark { get; } = new TickMark { Enabled = true };
        public LabelStyle LabelStyle { get; } = new LabelStyle();
        public CustomLabelsCollection CustomLabels { get; } = new CustomLabelsCollection();
        public Font TitleFont { get; set; } = Chart.DefaultFontValue;
        public Color TitleForeColor { get; set; } = Color.Black;
        public StringAlignment TitleAlignment { get; set; } = StringAlignment.Center;
        public TextOrientation TextOrientation { get; set; }

        public double ValueToPixelPosition(double axisValue)
        {
            area.Recalc();
            return ToPixel(Scale(axisValue));
        }

        public double PixelPositionToValue(double position)
        {
            area.Recalc();
            RectangleF r = area.Plot;
            double f = vertical ? (r.Bottom - position) / r.Height : (position - r.Left) / r.Width;
            return min + f * (max - min);
        }

        // Room taken outside the plot by tick marks and labels.
        internal float Extent
        {
            get { return Enabled == AxisEnabled.False ? 0 : LabelOffset + (vertical ? LabelSize.Width : LabelSize.Height) + 2; }
        }

        private float TickLength
        {
            get { return MajorTickMark.Size * (vertical ? area.Chart.Width : area.Chart.Height) / 100f; }
        }

        private float LabelOffset
        {
            get { return (MajorTickMark.Enabled ? TickLength : 0) + 2; }
        }

        internal double Scale(double value)
        {
            return IsLogarithmic ? Math.Log(value, LogarithmBase) : value;
        }

        internal float ToPixel(double scaled)
        {
            RectangleF r = area.Plot;
            double f = (scaled - min) / (max - min);
            return (float)(vertical ? r.Bottom - f * r.Height : r.Left + f * r.Width);
        }

        // Range from Minimum/Maximum, or from the points of the area's enabled series where unset.
        internal void Recalc()
        {
            double lo = double.PositiveInfinity, hi = double.NegativeInfinity;
            foreach (Series series in area.Chart.Series)
            {
                if (!series.Enabled || area.Chart.AreaOf(series) != area)
                {
                    continue;
                }
                foreach (DataPoint point in series.Points)
                {
                    double v = Scale(vertical ? point.YValues[0] : point.XValue);
                    // On a logarithmic axis, zero scales to negative infinity and a negative value
                    // scales to NaN, and both are silently skipped here; the library raises an
                    // error for such values instead.
                    if (!double.IsNaN(v) && !double.IsInfinity(v))
                    {
                        lo = Math.Min(lo, v);
                        hi = Math.Max(hi, v);
                    }
                }
            }
            min = Scale(Minimum);
            max = Scale(Maximum);
            if (lo > hi)
            {
                lo = double.IsNaN(min) ? 0 : min;
                hi = lo + 1;
            }
            interval = Interval > 0 ? Interval : IsLogarithmic ? 1 : NiceStep((hi - lo) / 5);
            if (double.IsNaN(min))
            {
                min = Math.Floor(lo / interval) * interval;
            }
            if (double.IsNaN(max))
            {
                max = Math.Ceiling(hi / interval) * interval;
            }
            if (!(max > min))
            {
                max = min + interval;
            }

            labels.Clear();
            if (CustomLabels.Count > 0)
            {
                labels.AddRange(CustomLabels);
            }
            else
            {
                foreach (double v in Steps(interval))
                {
                    // Labels are written with plain ToString after rounding to 9 decimals; this
                    // stub has no LabelStyle.Format, which the library uses to format axis labels.
                    double value = Math.Round(IsLogarithmic ? Math.Pow(LogarithmBase, v) : v, 9);
                    labels.Add(new CustomLabel { FromPosition = v, ToPosition = v, Text = value.ToString(), ForeColor = LabelStyle.ForeColor });
                }
            }
            LabelSize = SizeF.Empty;
            foreach (CustomLabel label in labels)
            {
                Size size = TextRenderer.MeasureText(label.Text, LabelStyle.Font);
                LabelSize = new SizeF(Math.Max(LabelSize.Width, size.Width), Math.Max(LabelSize.Height, size.Height));
            }
        }

        internal void PaintGrids(Graphics g)
        {
            if (Enabled != AxisEnabled.False)
            {
                PaintLines(g, MinorGrid, interval / 5, 0);
                PaintLines(g, MajorGrid, interval, 0);
            }
        }

        internal void PaintAxis(Graphics g)
        {
            if (Enabled == AxisEnabled.False)
            {
                return;
            }
            RectangleF r = area.Plot;
            if (TickLength > 0)
            {
                PaintLines(g, MajorTickMark, interval, TickLength);
            }
            if (LineWidth > 0)
            {
                using (Pen pen = new Pen(LineColor, LineWidth))
                {
                    g.DrawLine(pen, r.Left, vertical ? r.Top : r.Bottom, vertical ? r.Left : r.Right, r.Bottom);
                }
            }
            using (StringFormat format = new StringFormat())
            {
                format.Alignment = vertical ? StringAlignment.Far : StringAlignment.Center;
                format.LineAlignment = vertical ? StringAlignment.Center : StringAlignment.Near;
                double slack = (max - min) * 1e-9;
                foreach (CustomLabel label in labels)
                {
                    double from = Math.Min(label.FromPosition, label.ToPosition), to = Math.Max(label.FromPosition, label.ToPosition);
                    if (from <= max + slack && to >= min - slack)
                    {
                        float p = ToPixel((from + to) / 2);
                        using (Brush brush = new SolidBrush(label.ForeColor))
                        {
                            g.DrawString(label.Text, LabelStyle.Font, brush, vertical ? new PointF(r.Left - LabelOffset, p) : new PointF(p, r.Bottom + LabelOffset), format);
                        }
                    }
                }
            }
        }

        // Grid lines across the plot (length 0) or tick marks of the given length outside it.
        private void PaintLines(Graphics g, Grid grid, double autoStep, float length)
        {
            if (!grid.Enabled)
            {
                return;
            }
            RectangleF r = area.Plot;
            using (Pen pen = new Pen(grid.LineColor, grid.LineWidth))
            {
                foreach (double v in Steps(grid.Interval > 0 ? grid.Interval : autoStep))
                {
                    float p = ToPixel(v);
                    if (vertical)
                    {
                        g.DrawLine(pen, length > 0 ? r.Left - length : r.Left, p, length > 0 ? r.Left : r.Right, p);
                    }
                    else
                    {
                        g.DrawLine(pen, p, r.Bottom, p, length > 0 ? r.Bottom + length : r.Top);
                    }
                }
            }
        }

        private IEnumerable<double> Steps(double step)
        {
            int count = step > 0 ? (int)Math.Min(1000, Math.Floor((max - min) / step + 1e-9)) : -1;
            for (int i = 0; i <= count; i++)
            {
                yield return min + i * step;
            }
        }

        private static double NiceStep(double rough)
        {
            if (!(rough > 0))
            {
                return 1;
            }
            double power = Math.Pow(10, Math.Floor(Math.Log10(rough)));
            double m = rough / power;
            return (m <= 1 ? 1 : m <= 2 ? 2 : m <= 5 ? 5 : 10) * power;
        }
    }

    public class Grid
    {
        public bool Enabled { get; set; }
        public double Interval { get; set; } = double.NaN;
        public Color LineColor { get; set; } = Color.Black;
        public int LineWidth { get; set; } = 1;
    }

    // Size is a percentage of the chart's height (X axis) or width (Y axis).
    public class TickMark : Grid
    {
        public float Size { get; set; } = 1;
    }

    public class LabelStyle
    {
        public Font Font { get; set; } = Chart.DefaultFontValue;
        public Color ForeColor { get; set; } = Color.Black;
    }

    public class CustomLabel
    {
        public double FromPosition { get; set; }
        public double ToPosition { get; set; }
        public string Text { get; set; } = "";
        public Color ForeColor { get; set; } = Color.Black;
    }

    public class CustomLabelsCollection : Collection<CustomLabel>
    {
        internal CustomLabelsCollection()
        {
        }

        public CustomLabel Add(double fromPosition, double toPosition, string text)
        {
            CustomLabel label = new CustomLabel { FromPosition = fromPosition, ToPosition = toPosition, Text = text };
            Add(label);
            return label;
        }
    }
}
