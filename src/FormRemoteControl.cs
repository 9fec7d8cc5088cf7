/*
 * Sends remote attenuation commands for the channel picked in the combo box, through the Ethernet
 * port of the connection held by the FormDeviceStatus passed to the constructor. Each button click
 * sends one command and reads nothing back. That owner form must be present for every handler,
 * since each one reaches the port through it.
 */
using System;
using System.Windows.Forms;

namespace DorbeVan
{
    /// <summary>
    /// Admin window that drives the remote attenuation of one channel of the device whose status
    /// window opened it. Channel 0 is the master and 1 to 8 are the channels.
    /// </summary>
    public partial class FormRemoteControl : Form
    {
        private FormDeviceStatus frmDeviceStatus;

        public FormRemoteControl(FormDeviceStatus _frmDeviceStatus)
        {
            InitializeComponent();
            frmDeviceStatus = _frmDeviceStatus;
            // Selecting index 0 (Master) means getSelectedChannel never returns -1 before the user
            // picks a channel. The DropDownList style stops the user from clearing the choice.
            cbRemoteChannel.SelectedIndex = 0;
        }

        private int getSelectedChannel()
        {
            // The list index is the channel number because the items run Master, Ch 1 … Ch 8 in
            // order, so choosing "Ch 3" gives 3.
            return cbRemoteChannel.SelectedIndex;
        }

        private void btnRemoteAttnInc3dB_Click(object sender, EventArgs e)
        {
            frmDeviceStatus.csThisConnection.csEthernetPort.sendRemoteAttnInc3dB(getSelectedChannel());
        }

        private void btnRemoteAttnInc1dB_Click(object sender, EventArgs e)
        {
            frmDeviceStatus.csThisConnection.csEthernetPort.sendRemoteAttnInc1dB(getSelectedChannel());
        }

        private void btnRemoteAttnDec1dB_Click(object sender, EventArgs e)
        {
            frmDeviceStatus.csThisConnection.csEthernetPort.sendRemoteAttnDec1dB(getSelectedChannel());
        }

        private void btnRemoteAttnDec3dB_Click(object sender, EventArgs e)
        {
            frmDeviceStatus.csThisConnection.csEthernetPort.sendRemoteAttnDec3dB(getSelectedChannel());
        }

        private void btnRemoteSetAttn_Click(object sender, EventArgs e)
        {
            // The designer limits the box to 0..255 with no decimals, so the cast gives a whole
            // number in that range.
            frmDeviceStatus.csThisConnection.csEthernetPort.sendRemoteSetAttn(getSelectedChannel(), (int)numericUpDownRemoteAttn.Value);
        }

        private void btnRemoteGetAttn_Click(object sender, EventArgs e)
        {
            frmDeviceStatus.csThisConnection.csEthernetPort.sendRemoteGetAttn(getSelectedChannel());
        }

        private void btnResetRemote_Click(object sender, EventArgs e)
        {
            // The reset goes through the status form rather than the port, and it does not use the
            // selected channel.
            frmDeviceStatus.sendResetRemote();
        }
    }
}
