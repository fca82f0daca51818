/*
 * Routes status strings to OnNewStatus subscribers and, when a background thread reports while frm
 * is set, marshals the call onto that form's UI thread first.
 */
using System;

namespace Free_Color_Picker
{
    public static class ProcessStatus
    {

        public static frmMain frm;

        public static event frmMain.Status OnNewStatus;

        public static void HandleStatus(string status)
        {
            ThreadSafe(status);
        }

        private static void ThreadSafe(string status)
        {

            try
            {
                if (frm != null && frm.InvokeRequired)
                {
                    // Invoke blocks until ThreadSafe runs again on the form's thread, where it
                    // raises the event.
                    frm.Invoke(new frmMain.Status(ThreadSafe), new Object[] { status });
                }
                else
                {
                    OnNewStatus(status);
                }
            }
            catch (Exception)
            {

            }

        }

    }
}
