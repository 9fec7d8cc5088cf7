/*
 * Exercises the system window: starting the program, discovering devices, handling malformed
 * replies, opening a device and following renames. DeviceList, Mac and OpenFromList are shared
 * helpers. DeviceList shows the window, Mac gives the key each list row is stored under, and
 * OpenFromList combines discovery, selection and the Open button. Discovery traffic uses UDP port
 * 30303, and one test reshapes Linux network interfaces with the ip command.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Iocomp.Instrumentation.Standard;
using Xunit;

namespace DorbeVan.Tests
{
    public class SystemWindowTests
    {
        public static ListView DeviceList()
        {
            Ui.Run(() => Ui.frmSystemStatus.Show());
            return Ui.Get<ListView>(Ui.frmSystemStatus, "listViewDevices");
        }

        public static string Mac(StandIn dev)
        {
            return "02:00:00:00:00:" + int.Parse(dev.strIPAddress.Split('.')[3]).ToString("X2");
        }

        /// <summary>Discovers the stand-in and opens its row as the user does, with the Open button.</summary>
        public static clsConnection OpenFromList(StandIn dev)
        {
            ListView lv = DeviceList();
            Ui.Run(() => Ui.Get<Button>(Ui.frmSystemStatus, "btnDiscover").PerformClick());
            Ui.WaitFor(() => lv.Items.ContainsKey(Mac(dev)), "device in the list");
            Ui.Run(() =>
            {
                lv.Items[Mac(dev)].Selected = true;
                Ui.Get<Button>(Ui.frmSystemStatus, "btnOpen").PerformClick();
            });
            // The connection is looked up in the window's dicConnections by the same MAC key. The
            // test then waits for its status window and its information set before returning it.
            clsConnection c = Ui.Get<Dictionary<string, clsConnection>>(Ui.frmSystemStatus, "dicConnections")[Mac(dev)];
            Ui.WaitFor(() => c.frmDeviceStatus != null, "status window");
            dev.WaitForInformationSet(c);
            return c;
        }

        [Fact]
        public void J1_Start_MainWindowOpensAndSwitchesSetTheModes()
        {
            // Program and its frmSystemStatus field are reached by reflection. The current value
            // is saved and written back in finally, so later tests keep the window they were
            // using.
            Type program = typeof(FormSystemStatus).Assembly.GetType("DorbeVan.Program");
            FieldInfo field = program.GetField("frmSystemStatus");
            object saved = Ui.frmSystemStatus;
            try
            {
                // Main is non-public and static. It receives an admin switch and a firmware
                // switch, and the test expects both flags set on the new window.
                Ui.Post(() => program.GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, new object[] { new string[] { "-admin", "/firmware" } }));
                // The wait ends only when the field holds a different form from the saved one and
                // that form is visible.
                Ui.WaitFor(() => field.GetValue(null) != saved && ((Form)field.GetValue(null)).Visible, "main window");
                FormSystemStatus frm = (FormSystemStatus)field.GetValue(null);
                Assert.True(frm.blnAdminMode);
                Assert.True(frm.blnFirmwareUpdateEnabled);
                Ui.Run(() => frm.Close());
            }
            finally
            {
                field.SetValue(null, saved);
            }
        }

        [Fact]
        public void J2_Discover_ListsEachDeviceOncePerMacWithItsDetails()
        {
            using (StandIn dev1 = new StandIn("Lobby", 1))
            using (StandIn dev2 = new StandIn("Hall", 3))
            {
                ListView lv = DeviceList();
                Ui.Run(() => Ui.Get<Button>(Ui.frmSystemStatus, "btnDiscover").PerformClick());
                Ui.WaitFor(() => lv.Items.ContainsKey(Mac(dev1)) && lv.Items.ContainsKey(Mac(dev2)), "both devices");
                // Discovering a second time sends a second request, which dev1 must log. The list
                // must still hold one row per MAC.
                Ui.Run(() => Ui.Get<Button>(Ui.frmSystemStatus, "btnDiscover").PerformClick());
                dev1.WaitForLog("discovery request", 2);
                string[] row = Ui.Run(() => lv.Items[Mac(dev2)].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray());
                // Row columns, in order: IP address, MAC, model, firmware version, device name,
                // host name. The host name is "standin-" followed by the last octet.
                Assert.Equal(new[] { dev2.strIPAddress, Mac(dev2), "MXZ D", "01.00", "Hall", "standin-" + dev2.strIPAddress.Split('.')[3] }, row);
                Assert.Equal(1, Ui.Run(() => lv.Items.Cast<ListViewItem>().Count(i => i.Name == Mac(dev1))));
            }
        }

        [Fact]
        public void J2_Discover_RequestGoesOutOnTheInterfacesAfterOneThatFails()
        {
            // v1 is listed before v0 and is down, so the request to its broadcast address fails;
            // v0 is up and gets the request.
            Ip("link add v0 type veth peer name v1");
            try
            {
                // v1 gets an address but is never brought up.
                Ip("addr add 10.9.9.1/24 dev v1");
                Ip("addr add 10.10.0.1/24 dev v0");
                Ip("link set v0 up");
                using (UdpClient udp = new UdpClient())
                {
                    udp.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
                    // ReuseAddress lets this socket share port 30303 on the broadcast address. The
                    // 5 second receive timeout makes a missing request fail the test instead of
                    // blocking it.
                    udp.Client.Bind(new IPEndPoint(IPAddress.Parse("10.10.0.255"), 30303));
                    udp.Client.ReceiveTimeout = 5000;
                    DeviceList();
                    Ui.Run(() => Ui.Get<Button>(Ui.frmSystemStatus, "btnDiscover").PerformClick());
                    IPEndPoint from = null;
                    Assert.Equal("Discovery: Who is out there?", Encoding.ASCII.GetString(udp.Receive(ref from)));
                }
            }
            finally
            {
                // Deleting v0 also removes its veth peer v1, so one call cleans up both ends.
                Ip("link del v0");
            }
        }

        private static void Ip(string strArgs)
        {
            System.Diagnostics.Process ip = System.Diagnostics.Process.Start("ip", strArgs);
            ip.WaitForExit();
            // A non-zero exit code from ip fails the test, so a setup step that did not apply is
            // caught at once.
            Assert.Equal(0, ip.ExitCode);
        }

        [Fact]
        public void J2_MalformedDiscoveryReply_ShowsTheDeviceInfoMessage()
        {
            DeviceList();
            using (UdpClient udp = new UdpClient(new IPEndPoint(IPAddress.Parse("127.0.0.9"), 0)))
            {
                List<byte> reply = new List<byte> { 2, 1, 2, 3, 4, 5, 6, 0x0D, 0x0A, 3 };
                reply.AddRange(Encoding.ASCII.GetBytes("01.00 no tabs\r\n"));
                reply.Add(4);
                reply.AddRange(Encoding.ASCII.GetBytes("badhost\r\n"));
                udp.Send(reply.ToArray(), reply.Count, new IPEndPoint(IPAddress.Loopback, 30303));
                string strText = Ui.CloseMessageBox("clsDeviceInfo");
                Assert.Contains("Token[ 2 ]: 01.00 no tabs", strText);
            }
        }

        [Fact]
        public void J3_OpenDevice_ConnectsAndOpeningAgainBringsTheWindowBack()
        {
            using (StandIn dev = new StandIn("Lobby", 1))
            {
                clsConnection c = OpenFromList(dev);
                FormDeviceStatus frm = c.frmDeviceStatus;
                Assert.Equal(50000, c.csDeviceInfo.intPortNo);
                // The window title ends with name@address:port, using the port 50000 read from the
                // device information.
                Assert.EndsWith("Lobby@" + dev.strIPAddress + ":50000", Ui.Run(() => frm.Text));
                Ui.Run(() => frm.Close());
                Assert.False(Ui.Run(() => frm.Visible));
                // Opening the same row again must return the same connection object and make the
                // closed window visible again.
                Assert.Same(c, OpenFromList(dev));
                Assert.True(Ui.Run(() => frm.Visible));
                Ui.Run(() => c.csEthernetPort.closeConnection());
            }
        }

        [Fact]
        public void J4_DeviceListFollowsRenames()
        {
            using (StandIn dev = new StandIn("Lobby", 1))
            {
                clsConnection c = OpenFromList(dev);
                Ui.Run(() =>
                {
                    Ui.Get<TabControl>(c.frmDeviceStatus, "tabControl1").SelectedIndex = 1;
                    Ui.Get<EditString>(c.frmDeviceStatus, "editStringDeviceName").Value.AsString = "Foyer";
                    Ui.Get<Button>(c.frmDeviceStatus, "btnSaveNames").PerformClick();
                });
                // Saving a new name on tab 1 must update column 4 of the device's row, which holds
                // the name.
                Assert.Equal("Foyer", Ui.Run(() => DeviceList().Items[Mac(dev)].SubItems[4].Text));
                Ui.Run(() => c.csEthernetPort.closeConnection());
            }
        }
    }
}
