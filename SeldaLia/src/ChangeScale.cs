using System;
using System.Drawing;
using System.Windows.Forms;
using ZedGraph;

namespace SeldaLia
{
    /// <summary>
    /// Sets the X and Y scale limits of the chart.
    /// </summary>
    public class ChangeScale : Form
    {
        public ChangeScale(ZedGraphControl graph, double xMin, double xMax, double yMin, double yMax)
        {
            Text = "Change Scale";
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(250, 150);
            NumericUpDown[] limits = new NumericUpDown[4];
            string[] names = { "X Minimum", "X Maximum", "Y Minimum", "Y Maximum" };
            double[] values = { xMin, xMax, yMin, yMax };
            for (int n = 0; n < 4; n++)
            {
                limits[n] = new NumericUpDown { Minimum = -1000000, Maximum = 1000000, DecimalPlaces = 3, Location = new Point(110, 10 + 26 * n), Size = new Size(120, 20) };
                limits[n].Value = (decimal)Math.Max(-1000000, Math.Min(1000000, values[n]));
                Controls.Add(new System.Windows.Forms.Label { Text = names[n], Location = new Point(10, 13 + 26 * n), AutoSize = true });
                Controls.Add(limits[n]);
            }
            Button apply = new Button { Text = "Apply", Location = new Point(155, 116) };
            apply.Click += (s, e) =>
            {
                GraphPane pane = graph.GraphPane;
                pane.XAxis.Scale.Min = (double)limits[0].Value;
                pane.XAxis.Scale.Max = (double)limits[1].Value;
                pane.YAxis.Scale.Min = (double)limits[2].Value;
                pane.YAxis.Scale.Max = (double)limits[3].Value;
                graph.Invalidate();
            };
            Controls.Add(apply);
        }
    }
}
