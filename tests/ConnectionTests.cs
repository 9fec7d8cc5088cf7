using System;
using System.Diagnostics;
using System.Windows.Forms;
using Xunit;

namespace DorbeVan.Tests
{
    public class ConnectionTests
    {
        private static void Signal(StandIn dev, string strSignal)
        {
            Process.Start("pkill", "-" + strSignal + " -f \"DeviceStandIn.exe " + dev.strIPAddress + " \"").WaitForExit();
        }

        [Fact]
        public void J34_LinkLoss_AfterSixUnansweredRequestsClosesTheWindowAndTheDeviceCanBeOpenedAnew()
        {
            using (StandIn dev = new StandIn())
            {
                clsConnection c = SystemWindowTests.OpenFromList(dev);
                FormDeviceStatus frm = c.frmDeviceStatus;
                Signal(dev, "STOP");
                Stopwatch sw = Stopwatch.StartNew();
                Ui.WaitFor(() => c.csEthernetPort.getConnectionState() == clsEthernetComm.CONNECTION_STATE.OFFLINE_ERROR, "link loss", 30000);
                Assert.InRange(sw.ElapsedMilliseconds, 15000, 25000);
                Assert.Null(c.frmDeviceStatus);
                Ui.WaitFor(() => !frm.Visible, "status window gone");
                Signal(dev, "CONT");
                clsConnection again = SystemWindowTests.OpenFromList(dev);
                Assert.NotSame(c, again);
                again.Close();
            }
        }

        [Fact]
        public void J35_SingleChannelMuteReadBack()
        {
            clsConnection c = Ui.Offline();
            c.csEthernetPort.sendGetChannelMute(3);
            Assert.Equal(new byte[] { 0x1E, 0x02, 0x00, 0x11, 0x03, 0x16 }, c.Queued()[0]);
            c.Feed(0x11, 3, 1);
            Assert.True(c.csDeviceStatus.blnChannelMuted[3]);
            Assert.Equal("Muted", Ui.Run(() => c.Ctl<Button>("btnCh3Mute").Text));
            Assert.Equal("Mute", Ui.Run(() => c.Ctl<Button>("btnCh2Mute").Text));
            Ui.Run(() => { c.frmDeviceStatus.shutdownForm(); c.frmDeviceStatus.Close(); });
        }
    }
}
