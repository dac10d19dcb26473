using System.Drawing;
using System.Windows.Forms;

namespace SplashScreen
{
    /// <summary>
    /// The start-up window, shown while the program finds and boots its instruments.
    /// </summary>
    public static class SplashScreen
    {
        private static Form splash;

        public static void ShowSplashScreen()
        {
            // A second call while the window is open does nothing, so at most one splash window
            // exists.
            if (splash != null)
                return;
            splash = new Form
            {
                FormBorderStyle = FormBorderStyle.None,
                StartPosition = FormStartPosition.CenterScreen,
                ClientSize = new Size(420, 120),
                ShowInTaskbar = false,
                TopMost = true
            };
            splash.Controls.Add(new Label
            {
                Text = "DFS Radar Simulator & Analyzer\n\nStarting...",
                Dock = DockStyle.Fill,
                TextAlign = ContentAlignment.MiddleCenter,
                Font = new Font(FontFamily.GenericSansSerif, 12)
            });
            splash.Show();
            // Show only queues painting, and Refresh draws the label at once, before any message
            // loop is running.
            splash.Refresh();
        }

        public static void CloseForm()
        {
            if (splash == null)
                return;
            splash.Close();
            // Clearing the field lets a later ShowSplashScreen open a new window.
            splash = null;
        }
    }
}
