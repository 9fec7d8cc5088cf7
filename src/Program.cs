using System;
using System.Windows.Forms;

namespace DorbeVan
{
    static class Program
    {
        /// <summary>
        /// The system window. The device status windows and the discovery callback report to it.
        /// </summary>
        public static FormSystemStatus frmSystemStatus;

        /// <summary>
        /// Switches: -admin shows the admin functions, -firmware enables firmware update outside
        /// admin mode. A leading '/' works as well as '-'.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            frmSystemStatus = new FormSystemStatus();
            foreach (string strArg in args)
            {
                string strSwitch = strArg.TrimStart('-', '/').ToLowerInvariant();
                if (strSwitch == "admin") frmSystemStatus.blnAdminMode = true;
                if (strSwitch == "firmware") frmSystemStatus.blnFirmwareUpdateEnabled = true;
            }
            Application.Run(frmSystemStatus);
        }
    }
}
