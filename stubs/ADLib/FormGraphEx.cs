// Stand-in for the maker's ADLib library (ADLib.DynamicGraphEx.FormGraphEx), which can't be had:
// a window with a plain plot per channel, drawn with GDI+: three series, the first two on the left axis (Y1),
// the third on the right axis (Y2), the last MAX_POINTS points of each.
namespace ADLib.DynamicGraphEx
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Windows.Forms;

    public class FormGraphEx : Form
    {
        private const int MAX_POINTS = 1300;
        private const int PLOT_COLS = 4;

        private readonly int m_touchChCnt;
        private readonly string[][] m_names;
        private readonly double[][] m_y1;
        private readonly double[][] m_y2;
        private readonly List<double[]>[] m_points;
        private readonly Pen[] m_pens = { Pens.Blue, Pens.Green, Pens.Red };

        // Channels from touchChCnt on are dummy channels. The other options are the maker's display and file options: this stand-in draws every channel alike and saves nothing.
        public FormGraphEx(int chCnt, string title, int touchChCnt, bool showTouch, bool showLegend, int yAxisCnt, string dataFileName, bool autoScale, int lineWidth)
        {
            this.m_touchChCnt = touchChCnt;
            this.m_names = new string[chCnt][];
            this.m_y1 = new double[chCnt][];
            this.m_y2 = new double[chCnt][];
            this.m_points = new List<double[]>[chCnt];
            for (int i = 0; i < chCnt; i++)
            {
                this.m_names[i] = new string[0];
                this.m_y1[i] = new double[] { 0, 1, 1 };
                this.m_y2[i] = new double[] { 0, 1, 1 };
                this.m_points[i] = new List<double[]>();
            }
            this.Text = title;
            this.ClientSize = new Size(1000, 600);
            this.DoubleBuffered = true;
            this.DisplayOn = true;
        }

        public bool DisplayOn { get; private set; }

        public void SetSeriesNames(int ch, params string[] names) => this.m_names[ch] = names;

        public void SetViewOptionY1(int ch, double min, double max, double step) => this.m_y1[ch] = new double[] { min, max, step };

        public void SetViewOptionY2(int ch, double min, double max, double step) => this.m_y2[ch] = new double[] { min, max, step };

        public void UpdateGraph(int ch, byte touch, ushort sen, ushort refer, double per)
        {
            this.m_points[ch].Add(new double[] { sen, refer, per });
            if (this.m_points[ch].Count > MAX_POINTS)
            {
                this.m_points[ch].RemoveAt(0);
            }
            this.Invalidate();
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            this.DisplayOn = false;
            base.OnFormClosed(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            int rows = (this.m_points.Length + PLOT_COLS - 1) / PLOT_COLS;
            int w = this.ClientSize.Width / PLOT_COLS;
            int h = this.ClientSize.Height / rows;
            for (int ch = 0; ch < this.m_points.Length; ch++)
            {
                Rectangle area = new Rectangle((ch % PLOT_COLS) * w + 40, (ch / PLOT_COLS) * h + 16, w - 80, h - 32);
                this.DrawPlot(e.Graphics, ch, area);
            }
        }

        private void DrawPlot(Graphics g, int ch, Rectangle area)
        {
            g.DrawRectangle(Pens.Gray, area);
            string label = (ch < this.m_touchChCnt ? "CH" + (ch + 1) : "DM") + "  " + string.Join(" ", this.m_names[ch]);
            g.DrawString(label, this.Font, Brushes.Black, area.Left, area.Top - 15);
            this.DrawAxis(g, this.m_y1[ch], area, area.Left - 38);
            this.DrawAxis(g, this.m_y2[ch], area, area.Right + 2);

            List<double[]> points = this.m_points[ch];
            for (int s = 0; s < 3 && points.Count > 1; s++)
            {
                double[] axis = s < 2 ? this.m_y1[ch] : this.m_y2[ch];
                PointF[] line = new PointF[points.Count];
                for (int i = 0; i < points.Count; i++)
                {
                    line[i] = new PointF(area.Left + (float)area.Width * i / (MAX_POINTS - 1), ToY(axis, points[i][s], area));
                }
                g.DrawLines(this.m_pens[s], line);
            }
        }

        // axis: min, max, step; a grid line and its value at each step
        private void DrawAxis(Graphics g, double[] axis, Rectangle area, int textX)
        {
            for (double v = axis[0]; v <= axis[1]; v += axis[2])
            {
                float y = ToY(axis, v, area);
                g.DrawLine(Pens.Gainsboro, area.Left, y, area.Right, y);
                g.DrawString(v.ToString(), this.Font, Brushes.Black, textX, y - 6);
            }
        }

        private static float ToY(double[] axis, double val, Rectangle area)
        {
            double v = Math.Max(axis[0], Math.Min(axis[1], val));
            return area.Bottom - (float)((v - axis[0]) / (axis[1] - axis[0]) * area.Height);
        }
    }
}
