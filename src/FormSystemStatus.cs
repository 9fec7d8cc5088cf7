using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace DorbeVan
{
    /// <summary>
    /// The main window: lists the devices that answer discovery, one row per MAC address, and
    /// opens a status window for each.
    /// </summary>
    public partial class FormSystemStatus : Form
    {
        public bool blnAdminMode = false;
        public bool blnFirmwareUpdateEnabled = false;

        private clsDeviceDiscovery csDeviceDiscovery;
        private Dictionary<string, clsDeviceInfo> dicDevices = new Dictionary<string, clsDeviceInfo>();
        private Dictionary<string, clsConnection> dicConnections = new Dictionary<string, clsConnection>();

        public FormSystemStatus()
        {
            InitializeComponent();
        }

        private void FormSystemStatus_Load(object sender, EventArgs e)
        {
            csDeviceDiscovery = new clsDeviceDiscovery();
            csDeviceDiscovery.sendDiscoveryMessage();
        }

        private void btnDiscover_Click(object sender, EventArgs e)
        {
            csDeviceDiscovery.sendDiscoveryMessage();
        }

        /// <summary>
        /// Called on the UDP thread with "IP\nMAC\nfirmware\tmodel\tname\nhost\n". A device that
        /// answers again replaces its row.
        /// </summary>
        public void updateDiscoveredDeviceList(string strDeviceDiscoveryInfo)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new MethodInvoker(() => updateDiscoveredDeviceList(strDeviceDiscoveryInfo)));
                return;
            }

            clsDeviceInfo csDeviceInfo = new clsDeviceInfo(strDeviceDiscoveryInfo.Split('\n'));
            string strKey = csDeviceInfo.strMACAddress;

            ListViewItem lviDevice = listViewDevices.Items[strKey];
            if (lviDevice == null)
            {
                lviDevice = listViewDevices.Items.Add(strKey, string.Empty, string.Empty);
                lviDevice.SubItems.AddRange(new string[] { "", "", "", "", "" });
            }
            lviDevice.SubItems[0].Text = csDeviceInfo.strIPAddress;
            lviDevice.SubItems[1].Text = csDeviceInfo.strMACAddress;
            lviDevice.SubItems[2].Text = csDeviceInfo.intDeviceModel.ToString().Replace('_', ' ');
            lviDevice.SubItems[3].Text = csDeviceInfo.strDeviceFirmwareVersion;
            lviDevice.SubItems[4].Text = csDeviceInfo.strDeviceName;
            lviDevice.SubItems[5].Text = csDeviceInfo.strHostName;
            dicDevices[strKey] = csDeviceInfo;
        }

        /// <summary>
        /// Shows a new name in the device's row; the status window calls it when it reads the names.
        /// </summary>
        public void updateDeviceName(string strMACAddress, string strDeviceName)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new MethodInvoker(() => updateDeviceName(strMACAddress, strDeviceName)));
                return;
            }

            ListViewItem lviDevice = listViewDevices.Items[strMACAddress];
            if (lviDevice != null)
            {
                lviDevice.SubItems[4].Text = strDeviceName;
            }
        }

        /// <summary>
        /// The first open connects and shows the status window; later opens bring it back. A
        /// connection that went offline has dropped its window, so it is made anew.
        /// </summary>
        private void openSelectedDevice()
        {
            if (listViewDevices.SelectedItems.Count == 0)
            {
                return;
            }
            string strKey = listViewDevices.SelectedItems[0].Name;

            clsConnection csConnection;
            if (!dicConnections.TryGetValue(strKey, out csConnection)
                || csConnection.csEthernetPort.getConnectionState() == clsEthernetComm.CONNECTION_STATE.OFFLINE_ERROR)
            {
                csConnection = new clsConnection(dicDevices[strKey]);
                dicConnections[strKey] = csConnection;
                csConnection.frmDeviceStatus.Show();
            }
            else
            {
                csConnection.frmDeviceStatus.selectDeviceStatusScreen();
            }
        }

        private void btnOpen_Click(object sender, EventArgs e)
        {
            openSelectedDevice();
        }

        private void listViewDevices_DoubleClick(object sender, EventArgs e)
        {
            openSelectedDevice();
        }
    }
}
