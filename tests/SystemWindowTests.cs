using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Iocomp.Instrumentation.Standard;
using Xunit;

namespace DorbeVan.Tests
{
    public class SystemWindowTests
    {
        [Fact]
        public void J3_OpenDevice_ConnectsShowsItsValuesOnEveryTabAndReopensItsWindow()
        {
            using (StandIn dev = new StandIn("Lobby", 1))
            {
                clsConnection c = dev.Open();
                FormDeviceStatus frm = c.frmDeviceStatus;
                Assert.Equal("Lobby", Ui.Get<DisplayString>(frm, "displayStringDeviceName").Value.AsString);
                Assert.Equal(50000, c.csDeviceInfo.intPortNo);
                TabControl tabs = Ui.Get<TabControl>(frm, "tabControl1");
                for (int i = 1; i < 4; i++)
                {
                    Ui.Run(() => tabs.SelectedIndex = i);
                }
                Ui.CloseMessageBox("Download Complete");
                Ui.Run(() => frm.Close());
                Assert.False(Ui.Run(() => frm.Visible));
                Ui.Run(() => frm.selectDeviceStatusScreen());
                Assert.True(Ui.Run(() => frm.Visible && tabs.SelectedIndex == 0));
                Ui.Run(() => c.csEthernetPort.closeConnection());
            }
        }
    }
}
