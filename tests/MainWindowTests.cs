/*
 * Drives the main window through its private handlers and controls, which are reached by
 * reflection through ProgramTests.Field and Call, and checks what the window shows, saves and
 * prints. xUnit makes a new instance for each test, so every test gets a freshly started and
 * booted window with its controls enabled, and Dispose tears it down afterwards. Most capture
 * tests call btnCCAStart_Click twice inside a using block around the capture built by Bench.Bursts
 * or StandInCapture: once through Prepare to prepare, and once to start. They then pump messages
 * until the start button reads Prepare again. Report pages through the result box to collect its
 * whole text.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using All_Tests_Layer_1;
using Misc;
using SeldaLia;
using Xunit;
using static Tests.ProgramTests;

namespace Tests
{
    /// <summary>
    /// The main window's jobs, driven behind the licence check: the window is started and booted
    /// on the 3020 and 3030 stand-ins, then its handlers run as its controls would run them.
    /// </summary>
    public class MainWindowTests : IDisposable
    {
        /// <summary>
        /// Field initialisers run in textual order, so the answerer exists before Start below shows
        /// the window. A Windows Forms timer also ticks inside the message loop that a modal dialog
        /// runs, so dialogs opened synchronously by a handler get answered.
        /// </summary>
        readonly DialogAnswerer dialogs = new DialogAnswerer();
        /// <summary>
        /// Boots the 3020/3030 pair with today's calibration files written for PXI1::12::INSTR, so
        /// the start does not recalibrate.
        /// </summary>
        readonly MainForm form = Start("PXI1::11::INSTR-AF3020 PXI RF Signal Generator", "PXI1::12::INSTR-AF3030 PXI RF Digitizer", "PXI1::12::INSTR");
        /// <summary>
        /// Reads the private allTest field on every access, so it always returns the object the
        /// window holds at that moment.
        /// </summary>
        AllTests AllTest { get { return Field<AllTests>(form, "allTest"); } }

        public MainWindowTests()
        {
            form.EnableFormControls(); // the tests begin behind the licence check
        }

        /// <summary>
        /// Shorthand for Field on the window. A wrong name makes GetField return null and GetValue
        /// then throws, while a wrong type makes the cast throw.
        /// </summary>
        T Control<T>(string name) { return Field<T>(form, name); }

        /// <summary>A waveform of the given length at 1 MS/s, with the header the window reads.</summary>
        static string Waveform(int samples)
        {
            // A Guid in the name keeps every call's file apart, so tests never overwrite each
            // other's waveforms.
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".aiq");
            // The header gives 1,000,000 samples per second. For example, Waveform(200000)
            // describes 0.2 s of signal.
            File.WriteAllText(file, "SampleRate=1000000\r\nSamples=" + samples + "\r\n[Assign]\r\n0,0\r\n");
            return file;
        }

        /// <summary>
        /// The answerer is disposed last, so any modal dialog raised by the reset or by closing the
        /// window is still answered.
        /// </summary>
        public void Dispose()
        {
            Call(Field<ConfigHardware>(form, "configHardware"), "btnReset_Click"); // stops the lock polling
            form.Close();
            dialogs.Dispose();
        }

        [Fact]
        public void RfSetUpReachesTheTestAndTheSettingsWithinItsLimits()
        {
            // Setting Value raises ValueChanged as typing would, and a value outside
            // Minimum..Maximum throws before any handler runs.
            Control<NumericUpDown>("numRFFrequency").Value = 5300;
            Control<NumericUpDown>("numVsgPathLoss").Value = 3;
            Control<NumericUpDown>("numDutPeakInputLevel").Value = 0;
            // The 5300 entered in MHz reaches the test as 5300 × 1e6 = 5.3e9 Hz.
            Assert.Equal(5.3e9, AllTest.CentreFrequency);
            // Compared to six decimal places; the same level is also kept as a decimal in
            // Load_Settings.
            Assert.Equal(-5.01, AllTest.OutputPower, 6);
            Assert.Equal(-5.01m, Load_Settings.OutputLevel);
            Assert.Equal(6000m, Control<NumericUpDown>("numRFFrequency").Maximum);
        }

        [Theory]
        [InlineData(Constants.PlaybackMode.singlePlayback, "Playing ARB File...")]
        [InlineData(Constants.PlaybackMode.repeatPlayback, "Playing ARB File 2 times...")]
        public void PlaysTheChosenFileOnceOrNTimesAndFinishedPlaybackBringsThePlayButtonBack(Constants.PlaybackMode mode, string status)
        {
            // Index 2 is the playback tab, which Library also selects.
            Control<TabControl>("tabControl1").SelectedIndex = 2;
            // The count of 2 is what the repeat status text shows as "2 times".
            Control<NumericUpDown>("numRepeatCount").Value = 2;
            // The cast assumes the enum values follow the order of the combo box's items.
            Control<ComboBox>("cboPlaybackMode").SelectedIndex = (int)mode;
            // 200000 samples at 1 MS/s make each play last 0.2 s.
            Control<TextBox>("txtSelectedArbFile").Text = Waveform(200000);
            Call(form, "btnPlayARBFile_Click");
            // Both texts are read straight after the handler returns, so the handler sets them
            // before playback ends.
            Assert.Equal("Playing...", Control<TextBox>("txtBox_PlayBackStatus").Text);
            Assert.Equal(status, Control<TextBox>("txtStatus").Text);
            // DoEvents inside the condition pumps this thread's messages while waiting, so updates
            // posted to the window and the answerer's timer can run. After the default 20 s,
            // WaitFor throws TimeoutException.
            Bench.WaitFor(() => { Application.DoEvents(); return Control<TextBox>("txtStatus").Text == "Done!"; });
            Assert.True(Control<Button>("btnPlayArbFile").Visible);
            Assert.Equal("Idle", Control<TextBox>("txtBox_PlayBackStatus").Text);
        }

        /// <summary>Three waveforms laid out as the playback tab expects them for FCC 06-96 Type 1.</summary>
        string Library()
        {
            // A fresh root under the temp folder keeps each test's library apart.
            string library = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            // The playback tab expects the standard's folder "FCC 0696" with a "Type 1" folder
            // inside it.
            string type1 = Path.Combine(library, "FCC 0696", "Type 1");
            Directory.CreateDirectory(type1);
            foreach (string name in new[] { "a", "b", "c" })
                File.Copy(Waveform(100000), Path.Combine(type1, name + ".aiq"));
            // Pointing the default directory at this root makes the handler look for the
            // standard's folders here.
            Load_Settings.DefaultArbFileDirectory = library;
            Control<TabControl>("tabControl1").SelectedIndex = 2;
            Control<ComboBox>("cboDFSStandard").SelectedIndex = 0;
            Control<ComboBox>("cboDFSType").SelectedIndex = 0;
            // The handler is called directly, so the file list is filled from the folder whatever
            // the index changes above already did.
            Call(form, "cboDFSType_SelectedIndexChanged");
            return type1;
        }

        [Fact]
        public void PlaybackListFillsFromTheStandardsFolderAndEntriesMoveAcross()
        {
            string folder = Library();
            var available = Control<ListBox>("lstAvailableFiles");
            var playlist = Control<ListBox>("lstPlaybackFiles");
            // The directory box shows the Type 1 folder that Library returned.
            Assert.Equal(folder, Control<TextBox>("txtSelectedArbFileDirectory").Text);
            Assert.Equal(3, available.Items.Count);
            available.SelectedIndex = 1;
            Call(form, "lstAvailableFiles_DoubleClick");
            // The three files are read after both moves, so the available list still holds all of
            // them.
            Call(form, "btnAddAllFiles_Click");
            var files = available.Items.Cast<string>().ToList();
            // The double-clicked entry comes first. Add-all then appends only the two entries not
            // yet listed, in the available list's order, so nothing is listed twice.
            Assert.Equal(new[] { files[1], files[0], files[2] }, playlist.Items.Cast<string>());
            playlist.SelectedIndex = 2;
            // Selecting a playlist entry copies its path into the selected-file box.
            Assert.Equal(files[2], Control<TextBox>("txtSelectedArbFile").Text);
            Call(form, "lstPlaybackFiles_KeyDown", new KeyEventArgs(Keys.Delete));
            // Delete removes the selected third entry, and the selection moves back to index 1.
            Assert.Equal(1, playlist.SelectedIndex);
            Call(form, "btnRemoveAllFiles_Click");
            Assert.Empty(playlist.Items);
        }

        [Fact]
        public void SpaceBarPlaysTheNextEntry()
        {
            Library();
            Call(form, "btnAddAllFiles_Click");
            Control<ComboBox>("cboPlaybackMode").SelectedIndex = (int)Constants.PlaybackMode.singlePlayback;
            Call(form, "MainForm_KeyPress", new KeyPressEventArgs(' '));
            Assert.Equal("Playing...", Control<TextBox>("txtBox_PlayBackStatus").Text);
            // The space bar plays the first playlist entry and advances the selection to the next
            // one.
            Assert.Equal(Control<ListBox>("lstPlaybackFiles").Items[0], AllTest.ArbFile);
            Assert.Equal(1, Control<ListBox>("lstPlaybackFiles").SelectedIndex);
            // The test waits for Idle, so Dispose does not reset the hardware in the middle of a
            // playback.
            Bench.WaitFor(() => { Application.DoEvents(); return Control<TextBox>("txtBox_PlayBackStatus").Text == "Idle"; });
        }

        [Theory]
        [InlineData(Constants.PlaybackMode.continuousPlayback, "Playing ARB File Continuously...")]
        [InlineData(Constants.PlaybackMode.cwPlayback, "Playing CW Signal...")]
        public void ContinuousAndCwPlayUntilStopped(Constants.PlaybackMode mode, string status)
        {
            Control<TabControl>("tabControl1").SelectedIndex = 2;
            Control<ComboBox>("cboPlaybackMode").SelectedIndex = (int)mode;
            Control<TextBox>("txtSelectedArbFile").Text = Waveform(1000);
            // PerformClick goes through the button's Click event, so the designer's wiring is
            // exercised as well as the handler.
            Control<Button>("btnPlayArbFile").PerformClick();
            Assert.Equal(status, Control<TextBox>("txtStatus").Text);
            // The 1000-sample file lasts 1 ms at 1 MS/s, far shorter than this 300 ms wait.
            System.Threading.Thread.Sleep(300);
            Assert.Equal("Playing...", Control<TextBox>("txtBox_PlayBackStatus").Text);
            Control<Button>("btnStopPlayback").PerformClick();
            // Stop sets the status to Idle before it returns; no wait is needed.
            Assert.Equal("Idle", Control<TextBox>("txtBox_PlayBackStatus").Text);
        }

        /// <summary>Runs the CW capture test on a capture with 1 ms bursts at 100 ms and 400 ms.</summary>
        void Capture()
        {
            // The capture has 1,000,000 samples with 1000-sample full-level bursts starting at
            // samples 100000 and 400000. At 1 MS/s these are 1 ms bursts at 100 ms and 400 ms. The
            // using block disposes the capture after the run.
            using (Bench.Bursts(1000000, 1000, 100000, 400000))
            {
                // Test type 0 at a rate of 1 and a duration of 1 gives 1 × 1e6 × 1 = 1,000,000
                // samples, the capture's length. Prepare's own start click only prepares, which is
                // why the button then reads Start Capture.
                Prepare(0, 1, 1);
                Assert.Equal("Start Capture", Control<Button>("btnCACStart").Text);
                // This second click starts the capture.
                Call(form, "btnCCAStart_Click");
                // The button reads Prepare again when the run has ended; the wait allows up to 60
                // s.
                Bench.WaitFor(() => { Application.DoEvents(); return Control<Button>("btnCACStart").Text == "Prepare"; }, 60);
            }
        }

        /// <summary>
        /// The whole report as the window offers it: the box shows the lines that fit its font from
        /// the line chosen in FirstLineOfReportNUD, so each line is read as the first one shown.
        /// </summary>
        string Report()
        {
            // The box shows only the lines that fit, starting at this line number.
            var first = Control<NumericUpDown>("FirstLineOfReportNUD");
            var lines = new System.Collections.Generic.List<string>();
            // Each pass reads the first shown line and moves the start down by one, until the box
            // is empty past the last line. A three-line report is read at starts 0, 1 and 2, and
            // the loop ends at 3.
            for (string shown; (shown = Control<RichTextBox>("txtAnalysisResults").Text) != ""; first.Value++)
                lines.Add(shown.Split('\n')[0]);
            // Setting the start back to 0 leaves the box as the next reader expects.
            first.Value = 0;
            return string.Join("\n", lines);
        }

        [Fact]
        public void CaptureTestPreparesCapturesAndReportsTheBursts()
        {
            Capture();
            Assert.Equal("Test Completed!", Control<TextBox>("txtStatus").Text);
            // The first marker label reads T0 after this test type.
            Assert.Equal("T0", Control<Control>("lbl_Marker1").Text);
            string report = Report();
            Assert.Contains("Test Result : Failed", report);
            Assert.Contains("90.000              91.000", report);
            Assert.Contains("390.000             391.000", report);
        }

        [Fact]
        public void CaptureOfFewerSamplesThanThePlotsPointsIsPlotted()
        {
            // 20000 samples with one 1000-sample burst starting at sample 10000.
            using (Bench.Bursts(20000, 1000, 10000))
            {
                // A rate of 0.1 for 0.2 s gives 0.1 × 1e6 × 0.2 = 20000 samples, the capture's
                // length. At 100 kS/s the burst starts at 100 ms and lasts 10 ms.
                Prepare(0, 0.1m, 0.2m);
                Call(form, "btnCCAStart_Click");
                Bench.WaitFor(() => { Application.DoEvents(); return Control<Button>("btnCACStart").Text == "Prepare"; }, 60);
            }
            Assert.Equal("Test Completed!", Control<TextBox>("txtStatus").Text);
        }

        [Fact]
        public void AnalysisThresholdAboveTheBurstsEmptiesTheReport()
        {
            Capture();
            // The threshold change alone redoes the analysis: no new capture is run before the
            // report is read.
            Control<NumericUpDown>("numAnalysisThreshold").Value = 10;
            Assert.DoesNotContain("90.000", Report());
            // A filter time of 500 µs is shown in the report as 0.500 ms.
            Control<NumericUpDown>("FilterTimeMicrosecondsNUD").Value = 500;
            Assert.Contains("less than 0.500ms", Report());
        }

        [Fact]
        public void OutputsSaveTheIqDataTheReadOnlyCsvThePrintedPagesAndScreenshots()
        {
            Capture();
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(folder);
            // The answerer types this path into the Save dialog's editable combo box and clicks
            // Save.
            dialogs.FileName = Path.Combine(folder, "iq.bin");
            Call(form, "btnSaveIQData_Click");
            // The saved file holds 8 bytes for each element of AllTest.Power.
            Assert.Equal(8 * AllTest.Power.Length, new FileInfo(dialogs.FileName).Length);

            dialogs.FileName = Path.Combine(folder, "report.csv");
            Call(form, "btnExport_Click");
            // The exported CSV is left read-only.
            Assert.True(File.GetAttributes(dialogs.FileName).HasFlag(FileAttributes.ReadOnly));

            var document = Control<System.Drawing.Printing.PrintDocument>("docPrint");
            var preview = new System.Drawing.Printing.PreviewPrintController();
            // The preview controller draws the pages in memory, so no page goes to a printer, and
            // GetPreviewPageInfo lists what was drawn.
            document.PrintController = preview;
            try { Call(form, "btn_Print_Click"); Assert.NotEmpty(preview.GetPreviewPageInfo()); }
            catch (System.Reflection.TargetInvocationException e) when (e.InnerException is System.Drawing.Printing.InvalidPrinterException)
            {
                // No printer here: the dialog refuses, so the page the handler set up is drawn on a bitmap.
                using (var page = new System.Drawing.Bitmap(850, 1100))
                using (var graphics = System.Drawing.Graphics.FromImage(page))
                {
                    // The margin bounds start at (100, 100) inside an 850 × 1100 page.
                    var args = new System.Drawing.Printing.PrintPageEventArgs(graphics, new System.Drawing.Rectangle(100, 100, 650, 900), new System.Drawing.Rectangle(0, 0, 850, 1100), null);
                    // The page handler is private, so it is invoked by reflection with the
                    // document as sender.
                    form.GetType().GetMethod("docPrint_PrintPage", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(form, new object[] { document, args });
                    // A new Bitmap starts fully transparent. Any non-zero alpha at x 104, 112 or
                    // 120 in rows 100–139 therefore shows the handler drew inside the top-left
                    // margin.
                    Assert.Contains(System.Linq.Enumerable.Range(100, 40), y => page.GetPixel(120, y).A != 0 || page.GetPixel(104, y).A != 0 || page.GetPixel(112, y).A != 0);
                }
            }

            // The first two bytes of JPEG, BMP, GIF and PNG files, in the same order as the
            // extensions.
            string[] magic = { "FFD8", "424D", "4749", "8950" }, extensions = { ".jpg", ".bmp", ".gif", ".png" };
            for (int type = 0; type < 4; type++)
            {
                // ImageType indexes 0 to 3 are paired with the arrays' order.
                Load_Settings.ImageType = type;
                dialogs.FileName = Path.Combine(folder, "screen" + extensions[type]);
                Call(form, "btnCaptureScreen_Click");
                byte[] head = File.ReadAllBytes(dialogs.FileName);
                // The first two bytes of the written file are compared as hex with the expected
                // signature.
                Assert.Equal(magic[type], head[0].ToString("X2") + head[1].ToString("X2"));
            }
        }
    
        static string SavedSettings()
        {
            // The file is read from disk each time, so the assertions see only what was actually
            // written.
            return File.ReadAllText(Path.Combine(Load_Settings.ProgramFiles_Location, "Resources", "Settings", "Settings.xml"));
        }

        [Fact]
        public void SettingsAreSavedByCtrlSTheAutoBootToggleAndTheOptions()
        {
            form.Location = new System.Drawing.Point(40, 50);
            Call(form, "MainForm_KeyDown", new KeyEventArgs(Keys.Control | Keys.S));
            // Point's ToString form is {X=40,Y=50}.
            Assert.Contains("<Setting name=\"AppLocation\">{X=40,Y=50}</Setting>", SavedSettings());

            // Only the Checked change is made here, with no handler called, yet the settings file
            // already holds AutoBoot False.
            Control<ToolStripMenuItem>("toolStripMenuItem8").Checked = false;
            Assert.Contains("<Setting name=\"AutoBoot\">False</Setting>", SavedSettings());

            var options = Control<OptionsForm>("optionsForm");
            options.numImageQuality.Value = 70;
            options.cboImageType.SelectedIndex = 3;
            // After the menu handler, Load_Settings holds the quality and image type index set on
            // the options form.
            Call(form, "toolStripMenuItem9_Click");
            Assert.Equal(70, Load_Settings.ImageQuality);
            Assert.Equal(3, Load_Settings.ImageType);
        }

        [Fact]
        public void SelectDfsWaveformStoresTheChoiceAndTheCaptureTabTakesIt()
        {
            string folder = Library();
            string file = Path.Combine(folder, "b.aiq");
            var select = Control<SelectDFSWaveform>("selectDFSWaveform");
            // Prepare runs just before the answerer clicks OK in the modal selection dialog.
            dialogs.Prepare = dialog =>
            {
                Field<ComboBox>(select, "cboDFSStandard").SelectedIndex = 0;
                // SelectedIndexChanged fires only on a real change, so moving to 1 and back to 0
                // makes the index-0 handling run even if 0 was already selected.
                Field<ComboBox>(select, "cboDFSType").SelectedIndex = 1;
                Field<ComboBox>(select, "cboDFSType").SelectedIndex = 0;
                Field<TextBox>(select, "txtSelectedFile").Text = file;
            };
            // The handler opens the selection dialog modally and returns after the answerer closes
            // it.
            Call(form, "btnSelectPlayCaptureFile_Click");
            Assert.Equal(folder, select.WaveFormPath);
            Assert.Equal(file, Load_Settings.CW_SelectedARBFile);
            Assert.Equal("FCC Type 1", Load_Settings.CW_DFSTypeText);
            Assert.Equal(folder, select.FolderLocation);
            Assert.Equal(file, Control<TextBox>("txtPlayCaptureFile").Text);
        }

        [Fact]
        public void SelectDfsWaveformSavesTheStandardShownMapsItsTypesAndTakesNoFolderWithoutPxs()
        {
            // Library returns the Type 1 folder; two GetDirectoryName steps climb to the library
            // root.
            string library = Path.GetDirectoryName(Path.GetDirectoryName(Library()));
            var select = Control<SelectDFSWaveform>("selectDFSWaveform");
            var standard = Field<ComboBox>(select, "cboDFSStandard");
            standard.SelectedIndex = 2;
            // The standard index is stored in the settings as soon as it changes.
            Assert.Equal(2, Load_Settings.CW_DFSStandardIndex);

            standard.SelectedIndex = 1; // FCC 905462, whose first type is FCC Type 0
            Field<TextBox>(select, "txtSelectedFile").Text = Waveform(1000);
            select.performOKBtnClick();
            // The type listed first under standard 1 is mapped to FCCType1to4.
            Assert.Equal(Constants.RadarType.FCCType1to4, MainForm.radarType);

            standard.SelectedIndex = 0;
            Field<ComboBox>(select, "cboDFSType").SelectedIndex = 4; // FCC Type 5 is a folder of one .pxs
            // The Type 5 folder is created empty, so it holds no .pxs file.
            Directory.CreateDirectory(Path.Combine(library, "FCC 0696", "Type 5"));
            Call(select, "btnSelectDirectoryFile_Click");
            Assert.Equal("PXS File Not Found...", Field<TextBox>(select, "txtSelectedFile").Text);
            // Without a .pxs file, OK stays disabled.
            Assert.False(Field<Button>(select, "btnOK").Enabled);
        }

        [Fact]
        public void SignalGeneratorButtonOpensTheGeneratorWindowAtTheMainWindow()
        {
            form.Location = new System.Drawing.Point(60, 70);
            Control<Button>("btnStartDFSSigGen").PerformClick();
            // Single also checks that exactly one generator window is open; closing it keeps later
            // tests from finding it.
            Form generator = Application.OpenForms.OfType<WindowsFormsApplication1.Form1>().Single();
            Assert.Equal(form.Location, generator.Location);
            generator.Close();
        }

        [Fact]
        public void HelpAndF1NameTheShippedHelpFileAndAboutOpens()
        {
            // No help viewer here: Mono's message, also written to the error stream, names the file
            // that the handler hands the viewer.
            var messages = new StringWriter();
            // Standard error is captured around the two help handlers only, and restored before
            // the About dialog opens.
            TextWriter error = Console.Error;
            Console.SetError(messages);
            Call(form, "toolStripMenuItem11_Click");
            Call(form, "MainForm_HelpRequested", new HelpEventArgs(System.Drawing.Point.Empty));
            Console.SetError(error);
            Call(form, "aboutToolStripMenuItem_Click");
            // Each help handler leaves one message whose quoted CommandLine value is the file's
            // path relative to the program folder.
            var named = System.Text.RegularExpressions.Regex.Matches(messages.ToString(), "CommandLine='\"(.+?)\"'").Cast<System.Text.RegularExpressions.Match>().Select(match => match.Groups[1].Value).ToList();
            Assert.Equal(2, named.Count);
            foreach (string file in named)
                Assert.Equal("ITSF", System.Text.Encoding.ASCII.GetString(File.ReadAllBytes(Path.Combine(Load_Settings.ProgramFiles_Location, file)), 0, 4));
            // The answerer recorded the About dialog's title with its controls' texts.
            Assert.Contains(dialogs.Seen, text => text.StartsWith("About DFS Radar Simulator and Analyzer"));
        }
    
        [Fact]
        public void ChartMenuMarkersLastActivityScaleAndColours()
        {
            Capture();
            var chart = Control<ZedGraph.ZedGraphControl>("zedGraphControl1");
            var menu = new ContextMenuStrip();
            // GeneralTransform turns the axis point x 0.1, y −50 into screen pixels, and Round
            // turns it into a whole-pixel Point.
            var at = System.Drawing.Point.Round(chart.GraphPane.GeneralTransform(0.1, -50, ZedGraph.CoordType.AxisXYScale));
            // The builder is invoked the way the chart does it when the menu opens on the
            // background, receiving that point as the mouse position.
            Action openMenu = () => form.GetType().GetMethod("zedGraphControl1_ContextMenuBuilder", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .Invoke(form, new object[] { chart, menu, at, ZedGraph.ZedGraphControl.ContextMenuObjectState.Background });
            openMenu();
            Assert.Equal(new[] { "Select Markers", "Reset All Markers", "Show Analysis Threshold Line", "Change Scale" },
                menu.Items.Cast<ToolStripItem>().Take(4).Select(item => item.Text));

            // Marker_1_Index is a private property, so it is read by reflection.
            Func<double> marker1 = () => (double)form.GetType().GetProperty("Marker_1_Index", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(form);
            Control<ToolStripMenuItem>("Marker1").Checked = true; // a click on the check item
            Call(form, "_Marker1_Click");
            // Because the menu point was rounded to whole pixels, the marker lands only near 0.1
            // and is compared to two places.
            Assert.Equal(0.1, marker1(), 2);
            Assert.True(Control<Panel>("panel_MarkerBox").Visible);
            // Only the dialog's direct NumericUpDown children are set to 0.25 before it is
            // answered.
            dialogs.Prepare = dialog => { foreach (var position in dialog.Controls.OfType<NumericUpDown>()) position.Value = 0.25m; };
            Control<ToolStripMenuItem>("SetMarker1Position").PerformClick();
            Assert.Equal(0.25, marker1(), 6);

            Control<ToolStripMenuItem>("MarkerLastActivity").Checked = true;
            Call(form, "MarkerLastActivity_Click");
            // The last burst ends at sample 400999, about 0.401 s at 1 MS/s, which is where the
            // last-activity line is drawn.
            Assert.Equal(0.401, Control<ZedGraph.LineItem>("lastActivityLine").Points[0].X, 3);
            openMenu();
            Control<ToolStripMenuItem>("itemMarkerReset").PerformClick();
            Assert.False(Control<ToolStripMenuItem>("Marker1").Checked);
            // Reset unchecks the marker and removes the last-activity line from the chart's
            // curves.
            Assert.DoesNotContain(Control<ZedGraph.LineItem>("lastActivityLine"), chart.GraphPane.CurveList);

            Control<ToolStripMenuItem>("setScale").PerformClick();
            var scale = Application.OpenForms.OfType<ChangeScale>().Single();
            // ElementAt(1) depends on the order of the scale window's controls; its second box
            // sets the X-axis maximum.
            scale.Controls.OfType<NumericUpDown>().ElementAt(1).Value = 0.5m;
            scale.Controls.OfType<Button>().Single(button => button.Text == "Apply").PerformClick();
            Assert.Equal(0.5, chart.GraphPane.XAxis.Scale.Max);
            scale.Close();

            Control<ColorDialog>("colorDialog1").Color = System.Drawing.Color.Cyan;
            // A left MouseDown comes before the click, as a real click on the colour box would
            // send.
            Call(form, "pictureBox1_MouseDown", new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
            Call(form, "pictureBox1_Click");
            Call(form, "saveCustomColorsToolStripMenuItem_Click");
            // The saved custom colour is stored by name.
            Assert.Equal("Cyan", Load_Settings.Custom_Marker1_Color);
            Call(form, "changeColorToolStripMenuItem_Click");
            // The change-colour handler leaves the box showing the default marker colour.
            Assert.Equal(Load_Settings.Def_Marker1_Color, Control<PictureBox>("pictureBox1").BackColor);
        }
    
        /// <summary>
        /// Sets the test type, a 1000-sample playback file, and the rate and duration, then clicks
        /// start once to prepare. Callers choose a rate and duration whose product times 1e6 equals
        /// the capture length they build.
        /// </summary>
        void Prepare(int testType, decimal sampleRateMHz, decimal seconds)
        {
            Control<ComboBox>("cboCACSelect").SelectedIndex = testType;
            Control<TextBox>("txtPlayCaptureFile").Text = Waveform(1000);
            Control<NumericUpDown>("numSampleRate").Value = sampleRateMHz;
            Control<NumericUpDown>("numCaptureDuration").Value = seconds;
            Call(form, "btnCCAStart_Click");
        }

        [Fact]
        public void ChannelMoveTestFindsT1AndJudgesTheDevicesBursts()
        {
            // 50000 samples equal 0.1 × 1e6 × 0.5 for the preparation below.
            float[] i = new float[50000], q = new float[50000];
            for (int k = 0; k < i.Length; k++) i[k] = 1e-5f;
            // A 10-sample full-level pulse at 10 ms and, on the next line, a 1000-sample burst at
            // a tenth of full level from 50 ms to 60 ms, at 100 kS/s.
            for (int k = 1000; k < 1010; k++) i[k] = 1f;
            for (int k = 5000; k < 6000; k++) i[k] = 0.1f;
            using (new StandInCapture(i, q))
            {
                Prepare(3, 0.1m, 0.5m);
                Call(form, "btnCCAStart_Click");
                Bench.WaitFor(() => { Application.DoEvents(); return Control<Button>("btnCACStart").Text == "Prepare"; }, 60);
            }
            Assert.Equal("T1", Control<Control>("lbl_Marker2").Text);
            Assert.Contains("Test Result : Passed", Report());
        }

        [Fact]
        public void AbortStopsAPreparedTest()
        {
            // Prepared but never started: there is no second start click before the abort.
            Prepare(0, 1, 1);
            Call(form, "button_Abort_Click");
            Bench.WaitFor(() => { Application.DoEvents(); return Control<Button>("btnCACStart").Text == "Prepare"; });
            Assert.Equal("Aborted", Control<Control>("lbl_Marker1").Text);
        }
    
        [Fact]
        public void DroppedFilesJoinThePlaylistAndSetTheStandardFromTheirFolders()
        {
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString(), "FCC 0696", "Type 5");
            Directory.CreateDirectory(folder);
            string file = Path.Combine(folder, "chirp.aiq");
            File.Copy(Waveform(1000), file);
            // Builds the FileDrop data that a file drag from the shell carries.
            Func<string[], DragEventArgs> drop = files => new DragEventArgs(new DataObject(DataFormats.FileDrop, files), 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy);

            // The .txt path does not exist and is not a waveform; only the .aiq file joins the
            // playlist.
            Call(form, "lstPlaybackFiles_DragDrop", drop(new[] { file, Path.ChangeExtension(file, ".txt") }));
            Assert.Equal(new[] { file }, Control<ListBox>("lstPlaybackFiles").Items.Cast<string>());
            Assert.Equal("Invalid file, Please check the file format.!", Control<TextBox>("txtStatus").Text);

            Call(form, "txtPlayCaptureFile_DragDrop", drop(new[] { file }));
            Assert.Equal(file, Control<TextBox>("txtPlayCaptureFile").Text);
            // The DFS type is taken from the file's "FCC 0696/Type 5" folders.
            Assert.Equal("FCC Type 5", Control<ComboBox>("cboDFSType").Text);
        }
    
        [Fact]
        public void CacBeginTestOffersTheT1ButtonAndCompletes()
        {
            using (Bench.Bursts(1000000, 1000, 100000, 400000))
            {
                // Test type 1 is the CAC begin test, which offers the T1 button once started.
                Prepare(1, 1, 1);
                Call(form, "btnCCAStart_Click");
                Assert.True(Control<Button>("button_CACTrig").Enabled);
                Call(form, "button_CACTrig_Click");
                Bench.WaitFor(() => { Application.DoEvents(); return Control<Button>("btnCACStart").Text == "Prepare"; }, 60);
            }
            Assert.Equal("T1", Control<Control>("lbl_Marker2").Text);
            Assert.Contains("Test Type : Cac 60 Sec Begin", Report());
        }
    }
}
