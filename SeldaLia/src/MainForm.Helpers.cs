/*
 * Gathers helpers for the main form. A generic extension finds the largest value in a slice of an
 * array and returns its position in the whole array. A comparer orders ZedGraph curves by the
 * integer in their Tag. An owner-drawn tooltip sizes itself from a settable text box in its Popup
 * handler, then paints a gradient, a border, a bold title and the text in its Draw handler. Two
 * key selectors pick a point's X or Y, and enums name result and file formats.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using ZedGraph;
using Label = System.Windows.Forms.Label;

namespace SeldaLia
{
    public static class MaxpointFinder
    {
        /// <summary>
        /// Copies data[index..index+length) into a new array, and Array.Copy throws if that range
        /// leaves the array. Array.IndexOf finds the first equal element, so ties resolve to the
        /// earliest one. The slice position then has index added back to give an absolute one. For
        /// example, with data {3,9,2,9}, index 1 and length 3, the slice is {9,2,9} and the result
        /// is (1, 9.0).
        /// </summary>
        public static Tuple<int, double> GetMaximum<T>(this T[] data, int index, int length)
        {
            Tuple<int, double> p;
            double max = 0.0;
            int maxIndex = 0;
            T[] section = new T[length];
            Array.Copy(data, index, section, 0, length);
            max = Convert.ToDouble(section.Max());
            maxIndex = Array.IndexOf(section, section.Max());
            p = new Tuple<int, double>(maxIndex + index, max);
            return p;
        }
    }

    #region MainForm
    public partial class MainForm: Form
    {
        #region Declarations

        /// <summary>
        /// These are static, so every MainForm instance shares one value.
        /// </summary>
        public static bool ignorePlayCaptureFileChange = false;
        public static Constants.RadarType radarType = Constants.RadarType.FCCType1to4;
        #endregion

        #region Delegates

        public delegate void LogMessage(string msg);

        #region ZedGraph CurveItem Tag and Pulse Sorting Declarations
        /// <summary>
        /// Compares curves by unboxing Tag as int, so any Tag that is not a boxed int makes the
        /// comparison fail.
        /// </summary>
        private class curveItemTagComparer: IComparer<CurveItem>
        {
            public int Compare(CurveItem x, CurveItem y)
            {
                int tagComparison = 0;

                try
                {
                    tagComparison = ((int)x.Tag).CompareTo((int)y.Tag);
                }
                catch(Exception ex)
                {
                    // On failure the user sees a warning and the pair counts as equal (0), so a
                    // sort keeps going instead of throwing.
                    MessageBox.Show(ex.Message, "DFS: Marker Tag's", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return tagComparison;
                }

                return tagComparison;
            }
        }

        #endregion

        #endregion
        /// <summary>
        /// Tool tip with controllable appearance...
        /// 
        /// This tooltip is to be used of manual mouse coordinate matrix drawing i.e. not a control tooltip. Text + icon can be displayed. It loads the fenmenia icon for you.
        /// 
        /// If you want text with no icon, set ShowFenmeniaIcon = false for each use as it defaults to constructor starting value.
        /// </summary>
        #region StoolTip Sizing and Possitioning
        public class StoolTip: ToolTip
        {
            private bool showIcon;
            public Size textSizeforManualDrawRectangle = new Size(150, 15);

            /// <summary>
            /// Setting OwnerDraw makes the Draw handler below do all the painting, with Popup
            /// choosing the size first.
            /// </summary>
            public StoolTip()
            {
                OwnerDraw = true;
                Draw += new DrawToolTipEventHandler(StoolTip_Draw);
                Popup += new PopupEventHandler(StoolTip_Popup);
            }

            public bool ShowFenmeniaIcon
            {
                get { return showIcon; }
                set { showIcon = value; }
            }

            public Size TextSizeforManualDrawRectangle
            {
                get { return textSizeforManualDrawRectangle; }
                set { textSizeforManualDrawRectangle = value; }
            }

            /// <summary>
            /// Pads the stored text size, adding 40 pixels of width when the icon is shown and 25
            /// when it is not, plus 30 pixels of height in both cases. The default 150x15 becomes
            /// 190x45 with the icon and 175x45 without it.
            /// </summary>
            private void StoolTip_Popup(object sender, PopupEventArgs e)
            {
                Size calculatedSize;

                if(ShowFenmeniaIcon)
                {
                    calculatedSize = TextSizeforManualDrawRectangle;
                    calculatedSize.Width += 40;
                    calculatedSize.Height += 30;
                    e.ToolTipSize = calculatedSize;
                }
                else
                {
                    calculatedSize = TextSizeforManualDrawRectangle;
                    calculatedSize.Width += 25;
                    calculatedSize.Height += 30;
                    e.ToolTipSize = calculatedSize;
                }
            }

            /// <summary>
            /// With the icon, the title starts at x+38 and the text at x+40, y+16, which leaves
            /// room for the icon drawn at (1,5).
            /// </summary>
            private void StoolTip_Draw(object sender, DrawToolTipEventArgs e)
            {
                Graphics g = e.Graphics;

                if(ShowFenmeniaIcon)
                {
                    LinearGradientBrush lineargrad = new LinearGradientBrush(e.Bounds, SystemColors.Info, Color.MintCream, 45F);

                    g.FillRectangle(lineargrad, e.Bounds);
                    g.DrawRectangle(new Pen(Brushes.Black, 1F), new Rectangle(e.Bounds.X, e.Bounds.Y, e.Bounds.Width - 1, e.Bounds.Height - 1));

                    Icon ixvitraIcon = new Icon("Resources\\Logos\\ixvitra-squarelogo-C.ico");

                    g.DrawIcon(ixvitraIcon, 1, 5);
                    g.DrawString(ToolTipTitle, new Font(e.Font, FontStyle.Bold | FontStyle.Underline), Brushes.Black, new PointF(e.Bounds.X + 38, e.Bounds.Y));
                    g.DrawString(e.ToolTipText, new Font(e.Font, FontStyle.Regular), Brushes.Black, new PointF(e.Bounds.X + 40, e.Bounds.Y + 16));
                }
                else
                {
                    Rectangle r = e.Bounds;
                    // The gradient rectangle differs from the filled area, so the colour blend
                    // spreads over a taller box than the one painted.
                    LinearGradientBrush lineargrad = new LinearGradientBrush(new Rectangle(r.X, e.Bounds.Y, e.Bounds.Width - 14, e.Bounds.Height + 180), SystemColors.Info, Color.MintCream, 45F);

                    g.FillRectangle(lineargrad, e.Bounds.X, e.Bounds.Y, e.Bounds.Width - 1, e.Bounds.Height - 1);
                    g.DrawRectangle(new Pen(Brushes.Black, 1F), new Rectangle(e.Bounds.X, e.Bounds.Y, e.Bounds.Width - 1, e.Bounds.Height - 1));
                    g.DrawString(ToolTipTitle, new Font(e.Font, FontStyle.Bold | FontStyle.Underline), Brushes.Black, new PointF(e.Bounds.X, e.Bounds.Y));
                    g.DrawString(e.ToolTipText, new Font(e.Font, FontStyle.Regular), Brushes.Black, new PointF(e.Bounds.X + 5, e.Bounds.Y + 15));
                }

                // Resetting the flag after every draw means a caller must set ShowFenmeniaIcon
                // again before each showing that needs the icon.
                ShowFenmeniaIcon = false;

                g.Dispose();
            }
        }
        #endregion
        #region RESIDUAL

        private void NumericUpDown_KeyDown(object sender, KeyEventArgs e)
        {
        }
        #endregion

        #region ZedGraph PointPair Sorting

        /// <summary>
        /// These match Func&lt;PointPair,double&gt;, so they can be passed as keys when ordering
        /// points by X or by Y.
        /// </summary>
        private static double PointPairSorterByX(PointPair p)
        {
            return p.X;
        }

        private static double PointPairSorterByY(PointPair p)
        {
            return p.Y;
        }

        #endregion

        #region Formatters


        public enum AnalysisResultFormat
        {
            Time,
            Samples_Legacy
        }

        /// <summary>
        /// Defines file type used in generation.
        /// </summary>
        public enum FileType
        {
            /// <summary>
            /// The explicit values make casts to and from int give 0 and 1.
            /// </summary>
            PXS = 0,

            ARB = 1
        }

        #endregion
    }
    #endregion
}
