/*
 * Checks how a device connection reacts when its device stops answering, and how one channel's
 * mute state is read back. The link-loss test opens a device from the device list and sends its
 * StandIn a signal. It then times the drop to OFFLINE_ERROR and opens the same device again. The
 * mute test runs on a connection from Ui.Offline: it checks the request frame that was queued,
 * then feeds in a reply.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using Xunit;

namespace DorbeVan.Tests
{
    public class ConnectionTests
    {
        /// <summary>
        /// A device that falls silent (its stand-in paused) or closes its end (its stand-in ended)
        /// is dropped after six unanswered requests, and opens anew once it answers again.
        /// </summary>
        [Theory]
        [InlineData("STOP")]
        [InlineData("TERM")]
        public void J34_LinkLoss_AfterSixUnansweredRequestsClosesTheWindowAndTheDeviceCanBeOpenedAnew(string strSignal)
        {
            using (StandIn dev = new StandIn())
            {
                clsConnection c = SystemWindowTests.OpenFromList(dev);
                FormDeviceStatus frm = c.frmDeviceStatus;
                dev.Signal(strSignal);
                Stopwatch sw = Stopwatch.StartNew();
                Ui.WaitFor(() => c.csEthernetPort.getConnectionState() == clsEthernetComm.CONNECTION_STATE.OFFLINE_ERROR, "link loss", 30000);
                // The drop must come between 15 and 25 seconds after the signal, so a drop that
                // comes too early fails as well as one that comes too late.
                Assert.InRange(sw.ElapsedMilliseconds, 15000, 25000);
                // On link loss the connection clears its status-window reference; frm still holds
                // the old form, so the test can check that it is hidden.
                Assert.Null(c.frmDeviceStatus);
                Ui.WaitFor(() => !frm.Visible, "status window gone");
                // A STOP-paused device is resumed with CONT so the same StandIn answers again. A
                // TERM-ended one is replaced below by a new StandIn with the same name, model and
                // IP address.
                if (strSignal == "STOP")
                {
                    dev.Signal("CONT");
                }
                using (StandIn restarted = strSignal == "STOP" ? null : new StandIn(dev.strName, dev.intModel, dev.strIPAddress))
                {
                    clsConnection again = SystemWindowTests.OpenFromList(restarted ?? dev);
                    // Reopening must build a new connection rather than hand back the dropped one.
                    Assert.NotSame(c, again);
                    again.Close();
                }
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
