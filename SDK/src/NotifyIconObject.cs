/*
 * Puts the application in the system tray with a menu of Open and Exit entries, and wires tray
 * actions back to one WPF window. Create must run first: it stores the window in a static field
 * and builds the icon, while the menu and its items are static objects created once with the
 * class. A left-button double-click and the Open item both go through Center_Click to bring the
 * window back. Exit hides the icon and shuts the application down.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms;
using System.Drawing;
using System.Windows.Media;

public class NotifyIconObject
    {
        static Window s_mainWindow;
        internal static NotifyIcon s_notifyIcon = null;
        internal static ContextMenuStrip SystemIcoMenu = new ContextMenuStrip();
        internal static ToolStripMenuItem Exit = new ToolStripMenuItem();
        internal static ToolStripMenuItem Center = new ToolStripMenuItem();

        public static void Create(Window MainWindow, System.Drawing.Icon ico, string NotifyName = "", string BalloonTipText = "", bool bShow = true)
        {
            s_mainWindow = MainWindow;
            s_notifyIcon = new NotifyIcon();

            // An empty string falls back to SDK.API.ModelName; any other value is used as given.
            if (BalloonTipText == "")
                s_notifyIcon.BalloonTipText = SDK.API.ModelName;
            else
                s_notifyIcon.BalloonTipText = BalloonTipText;

            if (NotifyName == "")
                s_notifyIcon.Text = SDK.API.ModelName;
            else
                s_notifyIcon.Text = NotifyName;

            s_notifyIcon.Icon = ico;
            s_notifyIcon.ContextMenuStrip = SystemIcoMenu;

            s_notifyIcon.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(notifyIcon_MouseDoubleClick);

            Matrix m = MouseKeyboardMacro.Properties.ScaleForm.Scale();
            // Divides the base size of 150 by 22 by the matrix scale factors; with M11 and M22
            // both 1.5, this gives (int)100 by (int)14.66, which is 100 by 14.
            SystemIcoMenu.Size = new System.Drawing.Size((int)(150 / m.M11), (int)(22 / m.M22));
            // Center is added before Exit, so the Open entry appears first.
            SystemIcoMenu.Items.AddRange(new ToolStripItem[] { Center, Exit });
            SystemIcoMenu.BackColor = System.Drawing.Color.White;
            SystemIcoMenu.Renderer = new GridStrip.GridStripRenderer();

            setupItemParameters(Exit, "Exit", m);
            Exit.Click += new EventHandler(Exit_Click);

            setupItemParameters(Center, "Open", m);
            Center.Click += new EventHandler(Center_Click);

            // bShow defaults to true, so the icon appears at once unless the caller passes false.
            s_notifyIcon.Visible = bShow;
        }
        static void setupItemParameters(ToolStripMenuItem item, string name, Matrix m)
        {
            item.Text = name;
            item.Size = new System.Drawing.Size((int)(150 / m.M11), (int)(22 / m.M22));
            item.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            item.ForeColor = System.Drawing.Color.WhiteSmoke;
        }
        static void notifyIcon_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
                Center_Click(null, null);
        }

        private static void Exit_Click(object sender, EventArgs e)
        {
            try
            {
                // Hiding the icon before shutdown stops a stale icon from staying in the tray.
                s_notifyIcon.Visible = false;
                System.Windows.Application.Current.Shutdown();
            }
            catch (SystemException)
            {
                // Shutdown is tried again if the first attempt threw a SystemException.
                System.Windows.Application.Current.Shutdown();
            }
        }
        private static void Center_Click(object sender, EventArgs e)
        {
            // Any exception is caught and ignored, including the one raised when s_mainWindow is
            // still null because Create has not run.
            try
            {
                if (s_mainWindow.WindowState == WindowState.Minimized)
                    s_mainWindow.WindowState = WindowState.Normal;

                if (s_mainWindow.Visibility != Visibility.Visible)
                    s_mainWindow.Show();

                // Turning Topmost on and straight back off raises the window above the others
                // without leaving it pinned on top.
                s_mainWindow.Topmost = true;
                s_mainWindow.Topmost = false;
            }
            catch (Exception)
            {
            }
        }
    }
