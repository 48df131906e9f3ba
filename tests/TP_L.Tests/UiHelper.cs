using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace TP_L.Tests
{
    /// <summary>
    /// Runs a test body on its own UI thread and drives the program's windows as a user would.
    /// </summary>
    static class UiHelper
    {
        public static void RunUi(Action body)
        {
            Exception failure = null;
            Thread thread = new Thread(() =>
            {
                try
                {
                    body();
                }
                catch (Exception ex)
                {
                    failure = ex;
                }
                finally
                {
                    foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                    {
                        form.Close();
                    }
                }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            if (failure != null)
            {
                throw new Exception("UI thread failed", failure);
            }
        }

        /// <summary>Pumps messages until the condition holds; false on timeout.</summary>
        public static bool WaitFor(Func<bool> condition, int milliseconds = 10000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (!condition())
            {
                if (DateTime.Now > end)
                {
                    return false;
                }
                Application.DoEvents();
                Thread.Sleep(20);
            }
            return true;
        }

        public static int FreePort()
        {
            UdpClient probe = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0));
            int port = ((IPEndPoint)probe.Client.LocalEndPoint).Port;
            probe.Close();
            return port;
        }

        /// <summary>Opens the main window against the given sensor port.</summary>
        public static MainForm OpenMain(int port)
        {
            Properties.Settings.Default.udpPort = port;
            MainForm main = new MainForm();
            main.Show();
            return main;
        }

        /// <summary>
        /// Clicks the main window's menu entry with this text; while its modal dialog T is open,
        /// runs the action on it, then closes the dialog.
        /// </summary>
        public static void UseDialog<T>(MainForm main, string menuText, Action<T> action) where T : Form
        {
            Exception failure = null;
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = 50;
            timer.Tick += delegate
            {
                T dialog = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (dialog == null)
                {
                    return;
                }
                timer.Stop();
                try
                {
                    action(dialog);
                }
                catch (Exception ex)
                {
                    failure = ex;
                }
                dialog.Close();
            };
            timer.Start();
            ToolStripMenuItem item = main.MainMenuStrip.Items.Cast<ToolStripMenuItem>()
                .SelectMany(menu => menu.DropDownItems.Cast<ToolStripMenuItem>())
                .First(entry => entry.Text == menuText);
            item.PerformClick();
            timer.Dispose();
            if (failure != null)
            {
                throw new Exception("dialog step failed", failure);
            }
        }

        /// <summary>
        /// The open message box and its text, or null: Mono shows MessageBox as an internal
        /// MessageBoxForm that keeps its text in msgbox_text.
        /// </summary>
        public static Form OpenMessageBox(out string text)
        {
            Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm" && f.Visible);
            text = box == null ? null : (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
            return box;
        }

        public static TControl Find<TControl>(Control parent, string name) where TControl : Control
        {
            return (TControl)parent.Controls.Find(name, true).Single();
        }
    }
}
