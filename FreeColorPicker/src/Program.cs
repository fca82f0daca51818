/*
 * Runs the picker as a single instance: Main sets DPI awareness and visual styles, then hands the
 * command line to a controller that builds frmMain once. A later launch opens no window of its
 * own; its arguments are passed to the existing form's BringToFront.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace Free_Color_Picker
{
    static class Program
    {
        [DllImport("user32.dll", EntryPoint = "SetProcessDPIAware")]
        public static extern bool SetProcessDPIAware();
        [STAThread]
        static void Main()
        {
            // Called before any window is created, so the form is laid out at real screen scale
            // rather than being scaled by the system.
            SetProcessDPIAware();
            Application.EnableVisualStyles();


            string[] args = Environment.GetCommandLineArgs();

            SingleInstanceController controller = new SingleInstanceController();
            controller.Run(args);
        }
    }

    public class SingleInstanceController : Microsoft.VisualBasic.ApplicationServices.WindowsFormsApplicationBase
    {
        public SingleInstanceController()
        {
            IsSingleInstance = true;

            StartupNextInstance += this_StartupNextInstance;
        }

        void this_StartupNextInstance(object sender, Microsoft.VisualBasic.ApplicationServices.StartupNextInstanceEventArgs e)
        {
            frmMain form = MainForm as frmMain;

            var args = new System.Collections.Generic.List<string>();
            // Copies the read-only argument collection into an array for BringToFront.
            foreach(string arg in e.CommandLine)
            {
                args.Add(arg);
            }
            form.BringToFront(args.ToArray());
        }

        protected override void OnCreateMainForm()
        {
            MainForm = new frmMain();
        }
    }
}
