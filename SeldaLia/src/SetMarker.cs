/*
 * Shows a small modal dialog in which the user picks a marker position within the graph pane's
 * current X-axis range. The method builds the form and its controls in code and wires lambdas that
 * record which button closed it. It then blocks in ShowDialog and returns the spinner's value
 * together with that choice.
 */
using System;
using System.Linq;
using System.Windows.Forms;


//Set Marker Class
namespace SeldaLia
{
    public static class SetMarker
    {

          #region enumerations
     /// <summary>
     /// OK and Cancel record which button closed the dialog; none means the form was closed another
     /// way, such as the title-bar close button.
     /// </summary>
     public enum UserSelectuion
     {
         OK,
         Cancel,
         none
     }
     #endregion

     //Returns the marker position and exit cause
     public static System.Tuple<double, UserSelectuion> ShowDialog(string caption, ZedGraph.GraphPane pane, double currentPos)
     {
         ToolTip toolTip1 = new ToolTip();

         toolTip1.BackColor = System.Drawing.Color.YellowGreen;
         toolTip1.ToolTipTitle = "Limits";

         //Set default to none
         UserSelectuion userSelection = UserSelectuion.none;

         Form setMarkerForm = new Form();
         setMarkerForm.Width = 250;
         setMarkerForm.Height = 170;
         setMarkerForm.Text = caption;
         setMarkerForm.ShowIcon = false;
         setMarkerForm.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
         setMarkerForm.MaximizeBox = false;
         setMarkerForm.MinimizeBox = false;
         setMarkerForm.StartPosition = FormStartPosition.CenterParent;



         Label label = new Label() { Left = 40, Top = 20, Text = "Marker Position" };
         Label microsec_label = new Label() { Left = 160, Top = 20, Text = "[Sec]" };
         NumericUpDown markerPos = new NumericUpDown() { Left = 40, Top = 40, Width = 150 };

         // The allowed range is the X-axis scale of the pane at the time of the call, so a zoomed
         // graph limits the marker to the visible span.
         markerPos.Minimum = (decimal)pane.XAxis.Scale.Min;
         markerPos.Maximum = (decimal)pane.XAxis.Scale.Max;
         markerPos.DecimalPlaces = 6;

          toolTip1.SetToolTip(markerPos, String.Format("Min = {0} Sec\nMax : {1} Sec ", markerPos.Minimum,markerPos.Maximum));

          // NumericUpDown throws if Value is set outside Minimum..Maximum, so an out-of-range
          // position falls back to the minimum; with an axis from 0 to 2 seconds, a currentPos of
          // 3.5 shows 0.
          if ((currentPos <= (double)markerPos.Maximum) && (currentPos >= (double)markerPos.Minimum))
              markerPos.Value = (decimal)currentPos;
          else
              markerPos.Value = markerPos.Minimum;

         Button confirmation = new Button() { Text = "Ok", Left = 130,Width=60, Top = 80 };
         Button cancel = new Button() { Text = "Cancel", Left = 40, Width = 60, Top = 80 };


         //Cancel Button
         cancel.Click += (sender, e) =>
         {
            userSelection = UserSelectuion.Cancel;
            setMarkerForm.Close();

         };

         //OK Button
         confirmation.Click += (sender, e) =>
         {
            userSelection = UserSelectuion.OK;
            setMarkerForm.Close();

         };

         //Enter key
         markerPos.KeyPress += (sender, e) =>
         {
             // Character 13 is the carriage return sent by the Enter key, so pressing Enter in the
             // spinner acts like clicking Ok.
             if (e.KeyChar==(char)13)
             {
                 confirmation.Focus();
                 confirmation.PerformClick();
             }

         };

         markerPos.KeyDown += (sender, e) =>
         {
                 toolTip1.SetToolTip(markerPos, String.Format("Min ={0} sec\nMax : {1} Sec", markerPos.Minimum, markerPos.Maximum));
         };

         //Selecting All text within the NumericUpDown Control
         markerPos.Enter += (sender, e) =>
         {
             // Selecting the whole text on entry lets a typed number replace the old value instead
             // of being added to it.
             markerPos.Select(0, markerPos.Text.Length);
         };

         
         
       
         //Add common items to the form
         setMarkerForm.Controls.Add(confirmation);
         setMarkerForm.Controls.Add(markerPos);
         setMarkerForm.Controls.Add(label);
         setMarkerForm.Controls.Add(cancel);
         setMarkerForm.Controls.Add(microsec_label);

         //Show the Dialog
         setMarkerForm.ShowDialog();


         // The spinner value is returned whatever the choice, so callers must check the second
         // item and ignore the position when it is Cancel or none.
         return new Tuple<double, UserSelectuion>((double)markerPos.Value,userSelection);
     }

    }
}
