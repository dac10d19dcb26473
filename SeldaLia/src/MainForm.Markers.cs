/*
 * Lets the user place, drag and clear two vertical markers (Marker 1 and Marker Delta) on the
 * ZedGraph chart, reads the time and power of the nearest sample, and draws a last-activity line
 * and a threshold line. addMarker builds each marker from a two-point vertical curve spanning the
 * Y axis and a text label beside it. It also stores the time, power and label extents in
 * properties that the mouse handlers use as grab zones. Callers that move or re-place a marker
 * call clearMarker first, so the old line and label leave the pane before new ones are added, and
 * most then call UpdateMarkerTable. Mouse down on a label zone sets a drag flag and turns off
 * zooming, mouse move re-places the marker while the flag is set, and mouse up clears the flag and
 * restores left-button zoom.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZedGraph;
using Label = System.Windows.Forms.Label;
using System.Windows.Forms;
using System.Drawing;
using Misc;

namespace SeldaLia
{
    public partial class MainForm : Form
    {
        #region "setMarker1:AND: setMarkerD:Function"
        /// <summary>
        /// Set the Marker position on the Graph at proper time & power level
        /// </summary>
        /// <param name="time">Time in 'sec' of Marker need to set</param>
        private void addMarker(int markerType, double time)
        {
            // markerType 0 builds Marker 1 and markerType 1 builds Marker Delta; both branches
            // follow the same steps but write separate lists, curves, labels and properties.
            GraphPane myPane = zedGraphControl1.GraphPane;
            // Stays null when no curve has more than 10 points, and then the power lookup is
            // skipped and the power keeps its -999 placeholder.
            string currentLbl = null;
            #region "setting Marker

            if (markerType == 0) //SetMarker 
            {
                // A negative time skips the whole build, but the rounding after this block still
                // runs on whatever time and power were stored before.
                if (time >= 0) //Because One Point is always their to identify the curve item
                {
                    for (int i = 0; i <= myPane.CurveList.Count - 1; i++) //Get the Main Graph
                    {
                        // The marker curves have only two points, so this test skips them and
                        // finds a data curve; if several curves qualify, the last one in CurveList
                        // wins.
                        if (myPane.CurveList[i].Points.Count > 10)
                        {
                            currentLbl = myPane.CurveList[i].Label.Text;
                        }
                    }

                    markerList.Clear();
                    markerCurve.Clear();

                    //Marker positions are updatee
                    Marker_1_Index = time; //This Property is used in ToolTip to display marker
                    Marker1Time = time;
                    // -999 is the value kept when no main curve is found or the looked-up index
                    // falls outside the range check below.
                    Marker1Power = -999;

                    //Add the Marker1   
                    markerList.Add(time, myPane.YAxis.Scale.Max);
                    // The line runs from the current Y-axis maximum to the minimum, so it reaches
                    // the full chart height only for the scale in effect now; CheckMarkerIsPresent
                    // re-adds markers to pick up a new scale.
                    markerList.Add(time, myPane.YAxis.Scale.Min);
                    markerCurve = myPane.AddCurve("markerCurve", markerList, Color.Turquoise, SymbolType.None);
                    // The tag lets other code tell this curve apart from data curves in CurveList.
                    markerCurve.Tag = (int)TagForCurveBelongs.markerCurve;

                    //Get the power at that time
                    if (currentLbl != null)
                    {
                        // BinarySearch below needs these X values in ascending order; it searches
                        // myList but the result is used as an index into myCurve.
                        List<double> all_myCurveX = myList.Select(p => p.X).ToList();

                        //Now find the index at which Marker_time is placed
                        int my_index = all_myCurveX.BinarySearch(time);
                        if (my_index < 0)
                        {
                            // The complement of a negative BinarySearch result is the index of the
                            // first X greater than time. Example: X = [0, 1, 2, 3] and time 1.5
                            // give ~2 = -3, which becomes 2, so the marker snaps to X = 2.
                            my_index = ~my_index; //Bitwise compliment
                            if (my_index >= 0 && my_index < all_myCurveX.Count)
                            {
                                // Insertion point 0 means time is below the first sample;
                                // decrementing to -1 makes the range check below fail, so no power
                                // is read.
                                if (my_index <= 0)
                                {
                                    my_index--;
                                }
                            }
                            else
                            {
                                // An insertion point equal to the count means time is past the
                                // last sample; the index is pushed further up and then tested
                                // against NPts.
                                my_index++;
                            }
                        }

                        if (my_index <= myCurve.NPts && my_index >= 0)
                        {
                            // The marker time shown is the sample's X, not the requested time, so
                            // the displayed time can differ from where the line is drawn.
                            Marker1Time = myCurve[my_index].X;
                            Marker1Power = myCurve[my_index].Y;
                        }
                    }

                    //Create the Marker Lable Position
                    MarkerLabelPosX = (time + ((myPane.XAxis.Scale.Max - myPane.XAxis.Scale.Min) / 95));
                    MarkerLabelPosX_Min = (time - ((myPane.XAxis.Scale.Max - myPane.XAxis.Scale.Min) / 95));
                    if (myPane.YAxis.Scale.Max >= 0)
                    {
                        // With Y axis -100 to 0 the label sits at (0 + -100) / 70, about -1.43,
                        // just under the top edge.
                        MarkerLabelPosY = ((myPane.YAxis.Scale.Max + myPane.YAxis.Scale.Min) / 70);
                    }
                    else
                    {
                        // For an all-negative axis the label goes one seventieth of the span below
                        // the top. Example: Y axis -90 to -20 gives -20 - 70/70 = -21.
                        MarkerLabelPosY = myPane.YAxis.Scale.Max + -1 * ((myPane.YAxis.Scale.Max - myPane.YAxis.Scale.Min) / 70);
                    }
                    // AlignV.Top hangs the text below its Y position, so the label stays inside
                    // the chart near the top of the line.
                    m1 = new TextObj("1", MarkerLabelPosX, MarkerLabelPosY, CoordType.AxisXYScale, AlignH.Center, AlignV.Top);
                    m1.FontSpec.FontColor = Color.Turquoise;
                    m1.FontSpec.Fill = new ZedGraph.Fill(System.Drawing.Color.Transparent);
                    m1.FontSpec.Border.Color = System.Drawing.Color.Transparent;
                    // Clipping hides the label when zooming or panning moves it outside the
                    // plotting area.
                    m1.IsClippedToChartRect = true;
                    m1.Tag = (int)TagForTextObj.M1;
                    myPane.GraphObjList.Add(m1);
                }
                // Rounding to 6 decimals matches the rounding the click handlers apply to the
                // mouse time.
                Marker1Power = Math.Round(Marker1Power, 6);
                Marker1Time = Math.Round(Marker1Time, 6);
            }
            else if (markerType == 1)//Marker Delta
            {
                // Same steps as Marker 1, writing the delta fields; the Marker 1 legend label is
                // also hidden here, which needs markerCurve to already hold a curve object.
                if (time >= 0) //Because One Point is always their to identify the curve item
                {
                    for (int i = 0; i <= myPane.CurveList.Count - 1; i++) //Get the Main Graph
                    {
                        if (myPane.CurveList[i].Points.Count > 10)
                        {
                            currentLbl = myPane.CurveList[i].Label.Text;
                        }
                    }

                    MarkerDeltaList.Clear();
                    // Empties the previous delta curve's points; removing that curve from the pane
                    // is left to clearMarker(1).
                    MarkerDeltaCurve.Clear();

                    //Marker positions are updated
                    Marker_D_Index = time;
                    DeltaMarkerTime = time;
                    DeltaMarkerPower = -999;

                    //Add the Marker Delta
                    MarkerDeltaList.Add(time, myPane.YAxis.Scale.Max);
                    MarkerDeltaList.Add(time, myPane.YAxis.Scale.Min);
                    MarkerDeltaCurve = myPane.AddCurve("MarkerDeltaCurve", MarkerDeltaList, Color.Turquoise, SymbolType.None);
                    MarkerDeltaCurve.Tag = (int)TagForCurveBelongs.MarkerDeltaCurve;  
                    // Hides the Marker 1 legend entry and the pane border while the delta marker
                    // is shown.
                    markerCurve.Label.IsVisible = false;                  
                    myPane.Border.IsVisible = false;

                    //Get the power at that time
                    if (currentLbl != null)
                    {
                        List<double> all_myCurveX = myList.Select(p => p.X).ToList();

                        //Now find the index at which Marker_time is placed
                        int my_index = all_myCurveX.BinarySearch(time);
                        if (my_index < 0)
                        {
                            // See the Marker 1 branch: the complement yields the insertion point,
                            // and index 0 or past-the-end cases are steered out of the read.
                            my_index = ~my_index; //Bitwise compliment
                            if (my_index >= 0 && my_index < all_myCurveX.Count)
                            {
                                if (my_index <= 0)
                                {
                                    my_index--;
                                }
                            }
                            else
                            {
                                my_index++;
                            }
                        }

                        if (my_index <= myCurve.NPts && my_index >= 0)
                        {
                            DeltaMarkerTime = myCurve[my_index].X;
                            DeltaMarkerPower = myCurve[my_index].Y;
                        }
                    }

                    //Create the Marker Lable Position
                    DeltaLabelPosX = (time + ((myPane.XAxis.Scale.Max - myPane.XAxis.Scale.Min) / 95));
                    DeltaLabelPosX_Min = (time - ((myPane.XAxis.Scale.Max - myPane.XAxis.Scale.Min) / 95));
                    if (myPane.YAxis.Scale.Max >= 0)
                    {
                        DeltaLabelPosY = ((myPane.YAxis.Scale.Max + myPane.YAxis.Scale.Min) / 70);
                    }
                    else
                    {
                        DeltaLabelPosY = myPane.YAxis.Scale.Max + -1 * ((myPane.YAxis.Scale.Max - myPane.YAxis.Scale.Min) / 70);
                    }
                    // The delta label shows the Greek letter delta and is tagged M2 so it can be
                    // told apart from the Marker 1 label.
                    m2 = new TextObj("Δ", DeltaLabelPosX, DeltaLabelPosY, CoordType.AxisXYScale, AlignH.Center, AlignV.Top);
                    m2.FontSpec.FontColor = Color.Turquoise;
                    m2.FontSpec.Fill = new ZedGraph.Fill(System.Drawing.Color.Transparent);
                    m2.FontSpec.Border.Color = System.Drawing.Color.Transparent;
                    m2.IsClippedToChartRect = true;
                    m2.Tag = (int)TagForTextObj.M2;
                    myPane.GraphObjList.Add(m2);
                }
                DeltaMarkerTime = Math.Round(DeltaMarkerTime, 6);
                DeltaMarkerPower = Math.Round(DeltaMarkerPower, 6);
            }
            #endregion
            // Runs after either branch, even when a negative time added nothing, and then forces
            // an immediate repaint.
            sortCurveList();
            zedGraphControl1.Invalidate();
            zedGraphControl1.Refresh();
        }
        #endregion

        #region "getIndex:Function()"
        /// <summary>
        /// Derive Index by matching the X value
        /// </summary>
        /// <param name="time">ZedGraph pixel on which the User has clicked - in 'sec'</param>
        /// <returns>Index of the point whose X value match the pixel clicked</returns>
        private uint getIndex(double time)
        {
            // -1 is returned when myList is empty or no match is found; cast to uint it becomes
            // uint.MaxValue, so callers must compare against that rather than a negative number.
            int indx = -1;

            //Create an Empty PointPair, search the index with this X value
            PointPair empty = new PointPair();
            // Only X is set; the other fields of the search point keep their defaults, so a match
            // depends on how the list compares PointPair values.
            empty.X = time;

            if (myList.Count != 0)
            {
                indx = myList.IndexOf(empty);
            }
            return (uint)indx;
        }
        #endregion

        #region "Marker Properties "
        /// <summary>
        /// Plain get/set wrappers over backing fields; the time and power values are what addMarker
        /// reads from the data curve and rounds, and the label positions are recomputed on every
        /// addMarker call.
        /// </summary>
        public double DeltaMarkerTime
        {
            get { return deltaMarkerTime; }
            set { deltaMarkerTime = value; }
        }

        public double DeltaMarkerPower
        {
            get { return deltaMarkerPower; }
            set { deltaMarkerPower = value; }
        }
        /// <summary>
        /// DeltaLabelPosX and DeltaLabelPosX_Min bound the horizontal grab zone of the delta marker
        /// used by the mouse-down and mouse-move handlers.
        /// </summary>
        public double DeltaLabelPosX
        {
            get { return deltaLabelPosX; }
            set { deltaLabelPosX = value; }
        }
        public double DeltaLabelPosX_Min
        {
            get { return deltaLabelPosX_Min; }
            set { deltaLabelPosX_Min = value; }
        }
        public double DeltaLabelPosY
        {
            get { return deltaLabelPosY; }
            set { deltaLabelPosY = value; }
        }

        public double Marker1Time
        {
            get { return marker1Time; }
            set { marker1Time = value; }
        }

        public double Marker1Power
        {
            get { return marker1Power; }
            set { marker1Power = value; }
        }

        /// <summary>
        /// MarkerLabelPosX and MarkerLabelPosX_Min bound the Marker 1 grab zone; MarkerLabelPosY is
        /// also reused as the Y position of the no-activity text.
        /// </summary>
        public double MarkerLabelPosX
        {
            get { return markerLabelPosX; }
            set { markerLabelPosX = value; }
        }
        public double MarkerLabelPosX_Min
        {
            get { return markerLabelPosX_Min; }
            set { markerLabelPosX_Min = value; }
        }
        public double MarkerLabelPosY
        {
            get { return markerLabelPosY; }
            set { markerLabelPosY = value; }
        }

        private void refreshChartStandards()
        {
            // Puts the standard text and the type text on two lines of the same label.
            string temp = Load_Settings.CW_DFSStandardText + "\n" + Load_Settings.CW_DFSTypeText;
            lblDFSTypeSelected.Text = temp;
        }       

        #endregion

        #region "clearMarker:Function()"
        /// <summary>
        /// Clear existing Markers
        /// </summary>
        private void clearMarker(int markerType)
        {
            GraphPane myPane = zedGraphControl1.GraphPane;
            // Removes the vertical line curve and the text label of the chosen marker; both arms
            // of the inner test remove the same label, so the checkbox state of the other marker
            // does not change the result.
            if (markerType == 0)
            {
                markerList.Clear();
                myPane.CurveList.Remove(markerCurve);
                // MarkerDeltaCurve must be non-null here because its point count is read whenever
                // MarkerD is checked.
                if (MarkerD.Checked == true && MarkerDeltaCurve.Points.Count > 0)
                {
                    myPane.GraphObjList.Remove(m1);
                }
                else
                {
                    myPane.GraphObjList.Remove(m1);
                }
            }
            if (markerType == 1)
            {
                MarkerDeltaList.Clear();
                // Removing a curve that is not in CurveList has no effect, so repeated clears are
                // harmless to the list.
                myPane.CurveList.Remove(MarkerDeltaCurve);
                if (Marker1.Checked == true && markerCurve.Points.Count > 0)
                {
                    myPane.GraphObjList.Remove(m2);
                }
                else
                {
                    myPane.GraphObjList.Remove(m2);
                }
            }

            zedGraphControl1.Invalidate();
            zedGraphControl1.Refresh();
        }
        #endregion

        #region "ResetMarker Button:itemMarkderReset:Function()"
        /// <summary>
        /// Turns off both markers and the last-activity line, disables the delta option, removes
        /// both markers and gives the chart back the height taken by the marker table.
        /// </summary>
        private void _itemMarkerReset_Click(object sender, EventArgs e)
        {
            //Reset the all
            Marker1.Checked = false;
            MarkerD.Checked = false;
            if (MarkerLastActivity.Checked)
            {
                MarkerLastActivity.Checked = false;
                lastActivityList.Clear();
                zedGraphControl1.GraphPane.CurveList.Remove(lastActivityLine);
            }

            Marker_D = false;
            // The delta marker can only be enabled while Marker 1 is on; _Marker1_Click sets this
            // flag back to true.
            MarkerD.Enabled = Marker_D;

            clearMarker(0);
            clearMarker(1);

            try
            {
                // A second removal of the last-activity line, with any exception written to the
                // console instead of shown to the user.
                zedGraphControl1.GraphPane.CurveList.Remove(lastActivityLine);
            }
            catch (Exception ex)
            {
                Console.Write(ex.Message);
            }

            //Set the Zed Graph BAck to Original Size
            zedGraphControl1.SetBounds(ZedGraphBounds_Default.X,
                                       ZedGraphBounds_Default.Y,
                                       panelGraph.Bounds.Width - 12,
                                       panelGraph.Bounds.Height - 2);
            panel_MarkerBox.Visible = false;
            zedGraphControl1.Invalidate();
            zedGraphControl1.Refresh();
        }
        #endregion

        #region "getIndex(PixelLocation) function"
        /// <summary>
        /// Get the X and Y location of Mouse Click & get the nearest ZedGrah point.
        /// </summary>
        /// <param name="mousePt">Mouse Click Location</param>
        /// <returns>index of nearest ZedGraph point</returns>
        private int getIndex(Point mousePt)
        {
            // The nearest object found is not used; only the point index is returned.
            object nl;//Nearest Lable
            int mouseClickedIndex;//Point Index

            //Get the Zed Graph Point
            zedGraphControl1.GraphPane.FindNearestObject(new PointF(mousePt.X, mousePt.Y),
                                                         this.CreateGraphics(),
                                                         out nl,
                                                         out mouseClickedIndex);
            return mouseClickedIndex;
        }
        #endregion

        #region "Marker Table"
        /// <summary>
        /// Marker 1/Delta data Table
        /// </summary>
        private void panel_MarkerBox_Paint(object sender, PaintEventArgs e)
        { 
            // Centres the fixed 852-pixel layout in the panel. Example: a panel 1052 pixels wide
            // gives diffVal 100, so the Marker 1 title box starts at x = 160.
            diffVal = (panel_MarkerBox.Size.Width - 852) / 2;

            // Each marker gets an 80x40 title box and two 260x20 field boxes stacked at y 2 and
            // 22; Marker 1 starts at 60 and Marker Delta at 460.
            drawRectangle(panel_MarkerBox.CreateGraphics(), "Marker 1", 10, FontStyle.Bold, StringAlignment.Center, /*start position*/ 60 + diffVal, 2, /*width*/ 80, 40);
            drawRectangle(panel_MarkerBox.CreateGraphics(), "Time in sec :", 8, FontStyle.Regular, StringAlignment.Near, /*start position*/ 140 + diffVal, 2, /*width*/ 260, 20);
            drawRectangle(panel_MarkerBox.CreateGraphics(), "Power in dBm :", 8, FontStyle.Regular, StringAlignment.Near, /*start position*/ 140 + diffVal, 22, /*width*/ 260, 20);
            drawRectangle(panel_MarkerBox.CreateGraphics(), "Marker Delta", 10, FontStyle.Bold, StringAlignment.Center, /*start position*/ 460 + diffVal, 2, /*width*/ 80, 40);
            drawRectangle(panel_MarkerBox.CreateGraphics(), "Time in sec :", 8, FontStyle.Regular, StringAlignment.Near, /*start position*/ 540 + diffVal, 2, /*width*/ 260, 20);
            drawRectangle(panel_MarkerBox.CreateGraphics(), "Power in dBm :", 8, FontStyle.Regular, StringAlignment.Near, /*start position*/ 540 + diffVal, 22, /*width*/ 260, 20);
            // The value panels sit inside the field boxes, 110 pixels after each box's left edge
            // and 2 pixels below its top, so the value shows to the right of the caption.
            panelMarkerTime.Location = new Point(250 + diffVal, 4);
            panelMarkerPower.Location = new Point(250 + diffVal, 24);
            panelMarkerDTime.Location = new Point(650 + diffVal, 4);
            panelMarkerDPower.Location = new Point(650 + diffVal, 24);

        }

        private void drawLine(Graphics g, float x1, float y1, float x2, float y2, Color c)
        {
            // Draws a one-pixel solid line in the given colour.
            Pen drawingPen = new Pen(c);
            drawingPen.Width = 1;
            g.DrawLine(drawingPen, x1, y1, x2, y2);
        }

        /// <summary>
        /// Draws a dotted green outline and green Arial text inside the same rectangle, aligned
        /// horizontally as given and always centred vertically.
        /// </summary>
        private void drawRectangle(Graphics g, string rectTest, int rectTextSize, FontStyle rectStyle, StringAlignment stringAlign,
                                    int xPos, int yPos, int width, int height)
        {
            //Draw The Text- Block - e.g. 'Marker-1' & 'Time in sec' lines etc.
            Pen r = new Pen(System.Drawing.Color.Green);
            r.Width = 1;
            r.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
            Rectangle rect = new Rectangle();
            rect.X = xPos;//start position
            rect.Y = yPos;
            rect.Width = width;//width
            rect.Height = height;

            //Text Align Center
            StringFormat textAlign = new StringFormat();
            textAlign.Alignment = stringAlign;
            textAlign.LineAlignment = StringAlignment.Center;

            g.DrawRectangle(r, rect);
            g.DrawString(rectTest, new Font("Arial", rectTextSize, rectStyle), Brushes.Green, rect, textAlign);
        }
        #endregion

        #region "Marker Handling:: Class _itemMakerN_Click():Function()"
        private void _Marker1_Click(object sender, EventArgs e)
        {
            try
            {
                // Turning Marker 1 on places it at the last stored mouse location, shrinks the
                // chart to make room for the table, and enables the delta marker option.
                if (Marker1.Checked) //Marker1
                {
                    SetMarker1Position.Enabled = true;

                    Marker_D = true;
                    MarkerD.Enabled = Marker_D;

                    double tempTime = 0, tempPower = 0;

                    //Convert Pixel to Axis Scale
                    zedGraphControl1.GraphPane.ReverseTransform(MouseLoc, out tempTime, out tempPower);
                    addMarker(0, Math.Round(tempTime, 6));

                    Rectangle bounds = zedGraphControl1.Bounds;
                    // The chart loses exactly the marker table's height, and the graph bounds are
                    // restored when Marker 1 is turned off or reset.
                    bounds.Height = System.Convert.ToInt32(bounds.Height - panel_MarkerBox.Bounds.Height);
                    zedGraphControl1.SetBounds(bounds.X, bounds.Y, bounds.Width, bounds.Height);

                    AddMarkerTable();//Add the Marker Table
                    //Update the Marker Informations.
                    System.Threading.Thread.Sleep(100);
                    UpdateMarkerTable();
                }
                else
                {
                    SetMarker1Position.Enabled = false;
                    // Turning Marker 1 off runs the full reset, which also turns off the delta
                    // marker and the last-activity line.
                    _itemMarkerReset_Click(null, null);
                    Marker_D = false;
                    MarkerD.Enabled = Marker_D;

                    //Set the Graph Back to Original Size
                    zedGraphControl1.SetBounds(ZedGraphBounds_Default.X, ZedGraphBounds_Default.Y, panelGraph.Bounds.Width - 12, panelGraph.Bounds.Height - 2);
                    panel_MarkerBox.Visible = false;
                }
            }
            catch (Exception exp)
            {
                // Any failure while placing or removing the marker is shown in an error box, and
                // the chart is still repainted afterwards.
                MessageBox.Show(exp.Message, "DFS: Markers", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            zedGraphControl1.Invalidate();
            zedGraphControl1.Refresh();
        }

        private void _MarkerD_Click(object sender, EventArgs e)
        {
            try
            {
                // The delta marker is placed at the last stored mouse location in the same way as
                // Marker 1, without resizing the chart.
                if (MarkerD.Checked) //MarkerDelta_Click
                {
                    SetMarkerDPosition.Enabled = true;
                    double tempTime = 0, tempPower = 0;

                    //Convert Pixel to Axis Scale
                    zedGraphControl1.GraphPane.ReverseTransform(MouseLoc, out tempTime, out tempPower);

                    Marker_D_Index = tempTime;
                    addMarker(1, Math.Round(tempTime, 6));
                    AddMarkerTable();

                    //Update the Marker Informations.
                    UpdateMarkerTable();
                }
                else
                {
                    SetMarkerDPosition.Enabled = false;
                    clearMarker(1);
                    // Paints the delta time and power panels black to blank their values; this
                    // drawing is not kept and is lost on the panel's next repaint.
                    Graphics g2 = panelMarkerDTime.CreateGraphics();
                    g2.Clear(System.Drawing.Color.Black);
                    g2 = panelMarkerDPower.CreateGraphics();
                    g2.Clear(System.Drawing.Color.Black);                    
                }

            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, "DFS: Markers", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            zedGraphControl1.Refresh();
        }
        #endregion

        #region "ItemThresholdLine:Function()"
        private void itemShowAnalThresholdLine_Click(object sender, EventArgs e)
        {
            GraphPane myPane = zedGraphControl1.GraphPane;
            // Checking draws the threshold line through drawThresholdLineWithLabel; unchecking
            // empties its points and removes the curve from the pane.
            if (itemShowAnalThresholdLine.Checked)
            {
                drawThresholdLineWithLabel();
            }
            else
            {
                thresholdLine.Clear();
                myPane.CurveList.IndexOf("thresholdLine");
                myPane.CurveList.Remove(thresholdLine);
            }
        }
        #endregion

        #region "Show Last Activity- Red Line Marker"
        private void MarkerLastActivity_Click(object sender, EventArgs e)
        {
            GraphPane myPane = zedGraphControl1.GraphPane;
            // Cleared on every click, so the previous line's points are gone before a new line is
            // built or the old one is removed.
            lastActivityList.Clear();
            bool found = false;
            try
            {
                if (MarkerLastActivity.Checked)
                {
                    //if there is no Graph
                    if (myPane.CurveList.Count == 0)
                    {
                        return;
                    }

                    string currentLbl = null;
                    // Finds the main data curve the same way addMarker does: the last curve with
                    // more than 10 points.
                    for (int i = 0; i <= myPane.CurveList.Count - 1; i++) //Get the Main Graph
                    {
                        if (myPane.CurveList[i].Points.Count > 10)
                        {
                            currentLbl = myPane.CurveList[i].Label.Text;
                        }
                    }
                    if (currentLbl != null) //Yes Main Graph
                    {
                        //################### To Get the Time ############            
                        if (myPane.CurveList[currentLbl].Points.Count <= 10)
                        {
                            return;
                        }
                        //Last Point
                        int lastPointIndex = myPane.CurveList[currentLbl].Points.Count - 1;
                        double threshold = (double)numAnalysisThreshold2.Value;
                        int activity_point = 0;
                        //######################################################
                        for (int cnt = lastPointIndex; cnt >= 0; cnt--)
                        {
                            if (threshold <= myPane.CurveList[currentLbl].Points[cnt].Y)
                            {
                                activity_point = cnt;
                                found = true; //Let us know user that we have found the power level
                                // Setting cnt to -1 ends the loop after the decrement, so found
                                // stays true only when a point met the threshold.
                                cnt = -1; //Exit the loop
                            }
                            else
                            { found = false; }
                        }

                        if (found)
                        {
                            //########################## Marker Plot ################
                            double[] Xvalue = new double[2] {myPane.CurveList[currentLbl].Points[activity_point].X, 
																				myPane.CurveList[currentLbl].Points[activity_point].X};
                            double[] Yvalue = new double[2] {myPane.YAxis.Scale.Max,
                                                                myPane.YAxis.Scale.Min};
                            lastActivityList.Add(Xvalue, Yvalue);
                            lastActivityLine = myPane.AddCurve("lastActivityLine", lastActivityList, Color.Red, SymbolType.None);
                            lastActivityLine.Tag = (int)TagForCurveBelongs.lastActivityLine;
                            sortCurveList();
                        }
                        else
                        {
                            // The no-activity text is built here, but the user is informed through
                            // the message box that follows, and the checkbox is turned back off.
                            TextObj lastActivity = new TextObj("No Activity Found",
                                                                    myPane.XAxis.Scale.Max - myPane.XAxis.Scale.MajorStep,
                                                                    MarkerLabelPosY,
                                                                    CoordType.AxisXYScale,
                                                                    AlignH.Center, AlignV.Center);
                            lastActivity.FontSpec.FontColor = Color.Red;
                            lastActivity.FontSpec.Size = 20;
                            lastActivity.IsClippedToChartRect = true;
                            lastActivity.FontSpec.Fill = new ZedGraph.Fill(System.Drawing.Color.Transparent);
                            MessageBox.Show("No Activity Found", "DFS: Last Activity", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            MarkerLastActivity.Checked = false;
                            return;
                        }

                    }
                    else //No Main Graph
                    {
                        MessageBox.Show("No Activity Found", "DFS: Last Activity", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        MarkerLastActivity.Checked = false;
                    }
                }
                else //Remove The Red Line
                {
                    lastActivityList.Clear();
                    myPane.CurveList.Remove(lastActivityLine);
                }
            }
            catch (Exception exp)
            {
                // Any failure turns the option off again and shows a warning instead of an error.
                MarkerLastActivity.Checked = false;
                MessageBox.Show(exp.Message, "DFS: Marker Last Activity", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            this.Invalidate();
            zedGraphControl1.Refresh();
        }
        #endregion
        #region "Set Marker Position"
        /// <summary>
        /// Marker 1 Postion
        /// </summary>
        private void SetMarker1Position_Click(object sender, EventArgs e)
        {
            // The dialog returns the chosen time and the user's choice; the marker moves only when
            // the choice is OK, starting from the current Marker 1 time.
            Tuple<double, SetMarker.UserSelectuion> userMarkerPosition = SetMarker.ShowDialog("Set Marker-1",
                                                                                                zedGraphControl1.GraphPane,
                                                                                                Marker_1_Index);
            if (userMarkerPosition.Item2 == SetMarker.UserSelectuion.OK) //userMarkerPosition.Item2 = UserSelectuion
            {
                // Clearing first takes the old line and label off the pane before addMarker adds
                // new ones.
                clearMarker(0);
                addMarker(0, userMarkerPosition.Item1);//userMarkerPosition.Item1= double time
                UpdateMarkerTable();
                zedGraphControl1.Refresh();
            }
        }

        /// <summary>
        /// Marker D- Delta position
        /// </summary>
        private void SetMarkerDPosition_Click(object sender, EventArgs e)
        {
            // Same as the Marker 1 dialog, starting from the stored delta time and re-placing only
            // the delta marker.
            Tuple<double, SetMarker.UserSelectuion> userMarkerPosition = SetMarker.ShowDialog("Set Marker-D",
                                                                                                zedGraphControl1.GraphPane,
                                                                                                Marker_D_Index);
            if (userMarkerPosition.Item2 == SetMarker.UserSelectuion.OK)
            {
                clearMarker(1);
                addMarker(1, userMarkerPosition.Item1);
                UpdateMarkerTable();
                zedGraphControl1.Refresh();
            }
        }
        #endregion

        #region "Change Scale()"
        private void ChangeScale_Click(object sender, EventArgs e)
        {
            GraphPane myPane = zedGraphControl1.GraphPane;
            // Opens a modeless window with the current X and Y axis limits.
            ChangeScale changeScale = new ChangeScale(zedGraphControl1,
                                                        myPane.XAxis.Scale.Min,
                                                        myPane.XAxis.Scale.Max,
                                                        myPane.YAxis.Scale.Min,
                                                        myPane.YAxis.Scale.Max);
            changeScale.Show();
        }
        #endregion

        #region "Control Events :: zedgraphControl1_MouseDownEvent"
        private bool zedGraphControl1_MouseDownEvent(ZedGraphControl sender, MouseEventArgs e)
        {
            GraphPane myPane = zedGraphControl1.GraphPane;
            double LocX, LocY;
            // Converts the click pixel into axis values so it can be compared with the label grab
            // zones and the Y-axis limits.
            myPane.ReverseTransform(e.Location, out LocX, out LocY);
            //Marker_1 :
            if (e.Button == MouseButtons.Left && Marker1.Checked
                                            && LocX <= MarkerLabelPosX
                                            && LocX >= MarkerLabelPosX_Min
                                            && LocY <= myPane.YAxis.Scale.Max && LocY >= myPane.YAxis.Scale.Min
                )
            {
                this.Cursor = Cursors.SizeWE;
                zedGraphControl1.ZoomButtons = System.Windows.Forms.MouseButtons.None;
                zedGraphControl1.ZoomButtons2 = System.Windows.Forms.MouseButtons.None;
                Marker_1_Status = true;
                Marker_D_Status = false;
            }
            //Marker_Delta
            if (e.Button == MouseButtons.Left && MarkerD.Checked
                                            && LocX <= DeltaLabelPosX
                                            && LocX >= DeltaLabelPosX_Min
                                            && LocY <= myPane.YAxis.Scale.Max && LocY >= myPane.YAxis.Scale.Min
                )
            {
                this.Cursor = Cursors.SizeWE;
                zedGraphControl1.ZoomButtons = System.Windows.Forms.MouseButtons.None;
                zedGraphControl1.ZoomButtons2 = System.Windows.Forms.MouseButtons.None;
                Marker_1_Status = false;
                Marker_D_Status = true;
            }
            // Returning false lets ZedGraph go on with its own mouse-down handling.
            return false;
        }

        private bool zedGraphControl1_MouseUpEvent(ZedGraphControl sender, MouseEventArgs e)
        {
            // Ends any drag and restores left-button zooming; ZoomButtons2 is left as it is.
            zedGraphControl1.ZoomButtons = System.Windows.Forms.MouseButtons.Left;
            Marker_1_Status = false;
            Marker_D_Status = false;
            this.Cursor = Cursors.Default;
            return false;
        }
        private void zedGraphControl1_MouseLeave(object sender, EventArgs e)
        {
            // Leaving the control restores left-button zooming and the default cursor, but the
            // drag flags stay set until the next mouse up.
            zedGraphControl1.ZoomButtons = System.Windows.Forms.MouseButtons.Left;
            zedGraphControl1.ZoomButtons2 = System.Windows.Forms.MouseButtons.None;
            this.Cursor = Cursors.Default;
        }
        private void zedGraphControl1_MouseMove(object sender, MouseEventArgs e)
        {
            GraphPane myPane = zedGraphControl1.GraphPane;
            this.Cursor = Cursors.Cross;
            // With Marker 1 off nothing further is done, so the delta marker can be dragged only
            // while Marker 1 is also on.
            if (!Marker1.Checked)
            {
                return;
            }

            if (Marker1.Checked) // update Marker_1
            {
                double LocX, LocY;
                myPane.ReverseTransform(e.Location, out LocX, out LocY);
                
                //Change the pointer when user move his cursor near to 'Marker_1' graph
                if (LocX <= MarkerLabelPosX && LocX >= MarkerLabelPosX_Min
                    && LocY <= myPane.YAxis.Scale.Max && LocY >= myPane.YAxis.Scale.Min)
                {
                    this.Cursor = Cursors.SizeWE;
                }
                
                // While dragging, each move re-places the marker at the mouse time and refreshes
                // the table.
                if (Marker_1_Status && LocX >= 0)
                {
                    clearMarker(0);
                    addMarker(0, LocX);
                    UpdateMarkerTable();                    
                }
                else if (Marker_1_Status && LocX <= 0)
                {
                    clearMarker(0);
                    addMarker(0, 0);
                }
                else if (Marker_1_Status)
                {
                    clearMarker(0);
                    addMarker(0, myList[myList.Count-1].X);
                }
                
            }
            if (MarkerD.Checked) // Update Marker D
            {
                double LocX, LocY;
                myPane.ReverseTransform(e.Location, out LocX, out LocY);

                //Change the pointer when user move his cursor near to 'Marker_D' graph
                if (LocX <= DeltaLabelPosX && LocX >= DeltaLabelPosX_Min
                    && LocY <= myPane.YAxis.Scale.Max && LocY >= myPane.YAxis.Scale.Min)
                {
                    this.Cursor = Cursors.SizeWE;
                }

                if (Marker_D_Status && LocX >= 0)
                {
                    clearMarker(1);
                    addMarker(1, LocX);
                    UpdateMarkerTable();
                }

                else if (Marker_D_Status && LocX <= 0)
                {
                    clearMarker(1);
                    addMarker(1, 0);
                }

                else if (Marker_D_Status)
                {                    
                    clearMarker(1);
                    addMarker(1, myList[myList.Count - 1].X);
                }
            }
            // Repaints on every mouse move, whether or not a marker moved.
            zedGraphControl1.Refresh();
            
        }
        #endregion

        
        /// <summary>
        /// Re-places each checked marker at its stored time so its line ends, label position and
        /// power are recomputed against the current curve and axis scale, then updates the table
        /// once if either marker is shown.
        /// </summary>
        private void CheckMarkerIsPresent()
        {

            if (Marker1.Checked)
            {
                clearMarker(0);
                addMarker(0, Marker_1_Index);
            }
            if (MarkerD.Checked)
            {
                clearMarker(1);
                addMarker(1, Marker_D_Index);
            }            

            if (Marker1.Checked || MarkerD.Checked)
            {
                UpdateMarkerTable();
                zedGraphControl1.Refresh();
            }
        }
    }
}
