// Stand-in for System.Windows.Forms.DataVisualization.Charting (Series, DataPoint,
// DataPointCollection), written from its callers only, because Mono's assembly throws
// NotImplementedException.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public class Series : ChartNamedElement
    {
        private bool enabled = true;

        public Series()
        {
            Points = new DataPointCollection(this);
        }

        public DataPointCollection Points { get; }
        public string ChartArea { get; set; } = "";
        public SeriesChartType ChartType { get; set; }
        public Color Color { get; set; }
        public Color BorderColor { get; set; }
        public int BorderWidth { get; set; } = 1;
        public Color ShadowColor { get; set; }
        public Font Font { get; set; } = Chart.DefaultFontValue;
        public Color LabelForeColor { get; set; } = Color.Black;
        public MarkerStyle MarkerStyle { get; set; }
        public int MarkerSize { get; set; } = 5;
        public Color MarkerColor { get; set; }

        public bool Enabled
        {
            get { return enabled; }
            set
            {
                enabled = value;
                Invalidate();
            }
        }

        internal void Invalidate()
        {
            if (Chart != null)
            {
                Chart.Invalidate();
            }
        }

        // A line (or spline) through the points, clipped to the plot.
        internal void PaintLine(Graphics g, ChartArea area, Color paletteColor)
        {
            Color color = Color.IsEmpty ? paletteColor : Color;
            List<PointF> pixels = new List<PointF>();
            foreach (DataPoint point in Points)
            {
                PointF c = area.ToPixel(point);
                if (!float.IsNaN(c.X) && !float.IsInfinity(c.X) && !float.IsNaN(c.Y) && !float.IsInfinity(c.Y))
                {
                    pixels.Add(c);
                }
            }
            if (pixels.Count > 1 && color.A > 0 && BorderWidth > 0)
            {
                GraphicsState state = g.Save();
                g.SetClip(area.Plot);
                using (Pen pen = new Pen(color, BorderWidth))
                {
                    // Every chart type other than Spline is drawn as a polyline in this stub; the
                    // library draws each SeriesChartType in its own way, for example columns and
                    // bars as rectangles.
                    if (ChartType == SeriesChartType.Spline)
                    {
                        g.DrawCurve(pen, pixels.ToArray(), 0.5f);
                    }
                    else
                    {
                        g.DrawLines(pen, pixels.ToArray());
                    }
                }
                g.Restore(state);
            }
        }

        // Markers and point labels. Markers without a colour of their own take the series colour,
        // or the palette colour where that is transparent.
        internal void PaintPoints(Graphics g, ChartArea area, Color paletteColor)
        {
            Color color = Color.IsEmpty || Color.A == 0 ? paletteColor : Color;
            foreach (DataPoint point in Points)
            {
                PointF c = area.ToPixel(point);
                RectangleF plot = area.Plot;
                if (!(c.X >= plot.Left - 1 && c.X <= plot.Right + 1 && c.Y >= plot.Top - 1 && c.Y <= plot.Bottom + 1))
                {
                    continue;
                }
                float r = point.MarkerSize / 2f;
                if (point.MarkerStyle != MarkerStyle.None)
                {
                    PaintMarker(g, point, c, point.MarkerColor.IsEmpty ? color : point.MarkerColor);
                }
                // Label text is drawn exactly as given here; the library also replaces keywords in
                // it, such as #VALY, with the point's values.
                string text = point.Label;
                if (text.Length > 0)
                {
                    using (StringFormat format = new StringFormat())
                    using (Brush brush = new SolidBrush(point.LabelForeColor))
                    {
                        format.Alignment = StringAlignment.Center;
                        format.LineAlignment = StringAlignment.Far;
                        float above = point.MarkerStyle != MarkerStyle.None ? r + point.MarkerBorderWidth + 1 : 2;
                        g.DrawString(text, Font, brush, new PointF(c.X, c.Y - above), format);
                    }
                }
            }
        }

        private static void PaintMarker(Graphics g, DataPoint point, PointF c, Color fill)
        {
            float r = point.MarkerSize / 2f;
            using (GraphicsPath path = new GraphicsPath())
            {
                switch (point.MarkerStyle)
                {
                    case MarkerStyle.Circle:
                        path.AddEllipse(c.X - r, c.Y - r, 2 * r, 2 * r);
                        break;
                    case MarkerStyle.Square:
                        path.AddRectangle(new RectangleF(c.X - r, c.Y - r, 2 * r, 2 * r));
                        break;
                    // Only Circle, Square and Diamond get their own shapes in this stub; every
                    // other marker style, such as Cross or Star5, is drawn as a triangle, while
                    // the library draws each style as named.
                    default:
                        path.AddPolygon(Polygon(c, point.MarkerStyle == MarkerStyle.Diamond ? 4 : 3, r));
                        break;
                }
                if (fill.A > 0)
                {
                    using (Brush brush = new SolidBrush(fill))
                    {
                        g.FillPath(brush, path);
                    }
                }
                if (point.MarkerBorderWidth > 0 && point.MarkerBorderColor.A > 0)
                {
                    using (Pen pen = new Pen(point.MarkerBorderColor, point.MarkerBorderWidth))
                    {
                        g.DrawPath(pen, path);
                    }
                }
            }
        }

        // A regular polygon around c with its first corner straight up.
        private static PointF[] Polygon(PointF c, int corners, float radius)
        {
            PointF[] result = new PointF[corners];
            for (int i = 0; i < corners; i++)
            {
                double angle = -Math.PI / 2 + 2 * Math.PI * i / corners;
                result[i] = new PointF(c.X + radius * (float)Math.Cos(angle), c.Y + radius * (float)Math.Sin(angle));
            }
            return result;
        }
    }

    // MarkerStyle, MarkerSize, MarkerColor and LabelForeColor left unset on a point take the series' values.
    public class DataPoint
    {
        internal Series Series;
        private MarkerStyle? markerStyle;
        private int? markerSize;
        private Color markerColor;
        private Color labelForeColor;
        private string label = "";

        public DataPoint()
        {
            YValues = new double[1];
        }

        public DataPoint(double xValue, double yValue)
        {
            XValue = xValue;
            YValues = new[] { yValue };
        }

        public double XValue { get; set; }
        public double[] YValues { get; set; }
        public Color MarkerBorderColor { get; set; }
        public int MarkerBorderWidth { get; set; } = 1;

        public MarkerStyle MarkerStyle
        {
            get { return markerStyle ?? (Series != null ? Series.MarkerStyle : MarkerStyle.None); }
            set { markerStyle = value; Invalidate(); }
        }

        public int MarkerSize
        {
            get { return markerSize ?? (Series != null ? Series.MarkerSize : 5); }
            set { markerSize = value; Invalidate(); }
        }

        public Color MarkerColor
        {
            get { return markerColor.IsEmpty && Series != null ? Series.MarkerColor : markerColor; }
            set { markerColor = value; Invalidate(); }
        }

        public Color LabelForeColor
        {
            get { return labelForeColor.IsEmpty && Series != null ? Series.LabelForeColor : labelForeColor; }
            set { labelForeColor = value; Invalidate(); }
        }

        public string Label
        {
            get { return label; }
            set { label = value ?? ""; Invalidate(); }
        }

        public void SetValueXY(double xValue, double yValue)
        {
            XValue = xValue;
            YValues = new[] { yValue };
            Invalidate();
        }

        private void Invalidate()
        {
            if (Series != null)
            {
                Series.Invalidate();
            }
        }
    }

    public class DataPointCollection : Collection<DataPoint>
    {
        private readonly Series series;

        internal DataPointCollection(Series series)
        {
            this.series = series;
        }

        public int AddXY(double xValue, double yValue)
        {
            Add(new DataPoint(xValue, yValue));
            return Count - 1;
        }

        protected override void InsertItem(int index, DataPoint item)
        {
            item.Series = series;
            base.InsertItem(index, item);
            series.Invalidate();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            series.Invalidate();
        }
    }
}
