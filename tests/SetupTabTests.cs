/*
 * Drives the Setup tab (tab 1) of a connected device window against a StandIn device. Each test
 * changes a setting and waits for the matching command in the device's log. Where the device keeps
 * the value, the test closes and reopens the connection to see it read back. Model 1 is passed to
 * get the LZ groups, and model 3 to get MXZ allocation; Open(true) is used where a control needs
 * admin mode. Each connection is closed before its StandIn is disposed.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Iocomp.Instrumentation.Standard;
using IPAddressControlLib;
using Xunit;

namespace DorbeVan.Tests
{
    public class SetupTabTests
    {
        [Fact]
        public void J14_Names_AreSavedLabelledListedAndReadBackFromTheDevice()
        {
            using (StandIn dev = new StandIn())
            {
                // This device is opened from the device list so its list row can be checked after
                // saving.
                clsConnection c = SystemWindowTests.OpenFromList(dev);
                c.SelectTab(1);
                Ui.Run(() =>
                {
                    c.Ctl<EditString>("editStringDeviceName").Value.AsString = "Stage";
                    c.Ctl<EditString>("editStringChannel1Name").Value.AsString = "Left";
                });
                // After the save, channel 1's name appears on its level, trim and power labels.
                // The device name appears in column 4 of the device's list row, which is keyed by
                // SystemWindowTests.Mac(dev).
                c.Click("btnSaveNames");
                dev.WaitForLog("SET_NAME_STRINGS");
                Assert.Equal(new[] { "Left", "Left", "Left" }, Ui.Run(() => new[] { c.Ctl<Label>("lblCh1Level").Text, c.Ctl<Label>("lblCh1Trim").Text, c.Ctl<Label>("lblCh1Pwr").Text }));
                Assert.Equal("Stage", Ui.Run(() => SystemWindowTests.DeviceList().Items[SystemWindowTests.Mac(dev)].SubItems[4].Text));
                c.Close();
                clsConnection again = dev.Open();
                Assert.Equal("Left", again.Ctl<EditString>("editStringChannel1Name").Value.AsString);
                Assert.Equal("Stage", again.Ctl<EditString>("editStringDeviceName").Value.AsString);

                // Eight Cyrillic letters and a digit are 17 UTF-8 bytes: the name is cut to the
                // letters that fill its 16-byte field, and the names after it keep their places.
                again.SelectTab(1);
                Ui.Run(() => again.Ctl<EditString>("editStringDeviceName").Value.AsString = "Гостиная2");
                again.Click("btnSaveNames");
                // The second save waits for a second SET_NAME_STRINGS line, since the first one is
                // already in the log.
                dev.WaitForLog("SET_NAME_STRINGS", 2);
                again.Close();
                clsConnection third = dev.Open();
                Assert.Equal("Гостиная", third.Ctl<EditString>("editStringDeviceName").Value.AsString);
                Assert.Equal("Left", third.Ctl<EditString>("editStringChannel1Name").Value.AsString);
                third.Close();
            }
        }

        [Fact]
        public void J15_AutoSleepTime_IsHeldByTheDevice()
        {
            using (StandIn dev = new StandIn())
            {
                clsConnection c = dev.Open();
                c.SelectTab(1);
                // Checking the radio button sends the auto-sleep time at once, with no save
                // button; the 1-hour choice is logged as 02.
                Ui.Run(() => c.Ctl<RadioButton>("rbAutoSleep1Hour").Checked = true);
                dev.WaitForLog("SET_AUTOSLEEP_TIME 02");
                c.Close();
                clsConnection again = dev.Open();
                Assert.True(Ui.Run(() => again.Ctl<RadioButton>("rbAutoSleep1Hour").Checked));
                again.Close();
            }
        }

        [Fact]
        public void J16_SpeakerImpedance_IsSentForLzModels()
        {
            using (StandIn dev = new StandIn("Lobby", 1))
            {
                clsConnection c = dev.Open();
                c.SelectTab(1);
                Assert.True(Ui.Run(() => c.Ctl<GroupBox>("gbSpeakerImpedance").Visible));
                // Choosing 4 ohms is sent at once and logged as 00.
                Ui.Run(() => c.Ctl<RadioButton>("rb4Ohms").Checked = true);
                dev.WaitForLog("SET_SPEAKER_IMPEDANCE 00");
                c.Close();
            }
        }

        [Fact]
        public void J17_LzPowerAllocation_OverTwoHundredWattsIsRedAndRefused()
        {
            using (StandIn dev = new StandIn("Lobby", 1))
            {
                clsConnection c = dev.Open();
                c.SelectTab(1);
                // Index 3 on channel 1 brings group 1 to 210 W, and the total turns red before any
                // save.
                Ui.Run(() => c.Ctl<ComboBox>("cbLZCh1PwrAllocation").SelectedIndex = 3);
                Assert.Equal(210, c.Ctl<DisplayDouble>("displayDoubleGroup1Total").Value.AsDouble);
                Assert.Equal(Color.Red, Ui.Run(() => c.Ctl<DisplayDouble>("displayDoubleGroup1Total").BackColor));
                c.PostClick("btnSaveLZPowerAllocation");
                Assert.Equal("The maximum power for channels 1 through 4 cannot exceed 200 watts", Ui.CloseMessageBox("Power Allocation Error"));
                // The refusal sends nothing: after a status exchange the device has still logged
                // no SET_POWER_ALLOCATION.
                dev.WaitForStatus();
                Assert.Equal(0, dev.CountLog("SET_POWER_ALLOCATION"));
                c.Close();
            }
        }

        [Fact]
        public void J18_MxzPowerAllocation_ChannelsSevenAndEightShareTwoHundredWatts()
        {
            using (StandIn dev = new StandIn("Hall", 3))
            {
                clsConnection c = dev.Open();
                c.SelectTab(1);
                Assert.True(Ui.Run(() => c.Ctl<GroupBox>("gbMXZPowerAllocation").Visible));
                Ui.Run(() =>
                {
                    // Indexes 0 and 1 on channels 7 and 8 together exceed 200 W, so the MXZ total
                    // turns red and the refusal names channels 7 and 8.
                    c.Ctl<ComboBox>("cbMXZCh7PwrAllocation").SelectedIndex = 0;
                    c.Ctl<ComboBox>("cbMXZCh8PwrAllocation").SelectedIndex = 1;
                });
                Assert.Equal(Color.Red, Ui.Run(() => c.Ctl<DisplayDouble>("displayDoubleMXZPowerTotal").BackColor));
                c.PostClick("btnSaveMXZPowerAllocation");
                Assert.Equal("The maximum power for channels 7 and 8 cannot exceed 200 watts", Ui.CloseMessageBox("Power Allocation Error"));
                // Index 9 on channel 8 brings the pair to 130 W. The log shows channels 7 and 8 as
                // 00 and 09, the indexes chosen.
                Ui.Run(() => c.Ctl<ComboBox>("cbMXZCh8PwrAllocation").SelectedIndex = 9);
                Assert.Equal(130, c.Ctl<DisplayDouble>("displayDoubleMXZPowerTotal").Value.AsDouble);
                c.Click("btnSaveMXZPowerAllocation");
                dev.WaitForLog("SET_POWER_ALLOCATION 0B-0B-0B-0B-0B-0B-00-09");
                c.Close();
            }
        }

        [Fact]
        public void J19_SignalThreshold_IsSentAndTheMeterLedsFollowIt()
        {
            using (StandIn dev = new StandIn())
            {
                clsConnection c = dev.Open();
                // The threshold is sent as soon as it is set. After the next status, each meter
                // LED is lit exactly when its meter reads above -50.
                Ui.Run(() => c.Ctl<EditDouble>("editDoubleSignalThresholdLevel").Value.AsDouble = -50);
                dev.WaitForLog("SET_SIGNAL_THRESHOLD_LEVEL 00-00-48-C2");
                dev.WaitForStatus();
                Ui.Run(() =>
                {
                    for (int i = 1; i <= 8; i++)
                    {
                        Assert.Equal(c.Ctl<DisplayDouble>("displayDoubleMeter" + i).Value.AsDouble > -50, c.Ctl<Led>("ledMeter" + i).Value.AsBoolean);
                    }
                });
                c.Close();
            }
        }

        [Fact]
        public void J20_StaticIP_IsSavedAndReadBack()
        {
            using (StandIn dev = new StandIn())
            {
                clsConnection c = dev.Open();
                c.SelectTab(1);
                Ui.Run(() =>
                {
                    c.Ctl<RadioButton>("rbStaticIP").Checked = true;
                    c.Ctl<IPAddressControl>("ipAddressControlIPAddress").Text = "127.0.0.99";
                    c.Ctl<IPAddressControl>("ipAddressControlSubnetMask").Text = "255.0.0.0";
                    c.Ctl<IPAddressControl>("ipAddressControlDefaultGateway").Text = "127.0.0.1";
                });
                c.Click("btnSaveIPAddress");
                // With static IP chosen, the logged data starts with 01 and then the address
                // bytes, ending in a zero.
                dev.WaitForLog("SET_STATIC_IP_INFO 01-31-32-37-2E-30-2E-30-2E-39-39-00");
                c.Close();
                clsConnection again = dev.Open();
                // At reconnect, the static choice and the subnet mask are read back from the
                // device.
                Assert.True(Ui.Run(() => again.Ctl<RadioButton>("rbStaticIP").Checked));
                Assert.Equal("255.0.0.0", Ui.Run(() => again.Ctl<IPAddressControl>("ipAddressControlSubnetMask").Text));
                again.SelectTab(1);
                Ui.Run(() => again.Ctl<RadioButton>("rbUseDHCP").Checked = true);
                again.Click("btnSaveIPAddress");
                // Switching to DHCP sends 00 in that first byte, while the address bytes still
                // follow.
                dev.WaitForLog("SET_STATIC_IP_INFO 00-31-32-37");
                again.Close();
            }
        }

        [Fact]
        public void J21_DeviceModel_IsSavedInAdminModeAndTheGroupsFollow()
        {
            using (StandIn dev = new StandIn("Lobby", 1))
            {
                clsConnection c = dev.Open(true);
                c.SelectTab(1);
                // Model 1 opens with the model group shown and rbLZ_D checked.
                Assert.True(Ui.Run(() => c.Ctl<GroupBox>("gbMC850Model").Visible && c.Ctl<RadioButton>("rbLZ_D").Checked));
                // Saving CV D sends model 02. Once the model display reads CV D, the
                // speaker-impedance and LZ allocation groups are hidden and the voltage-select
                // label is shown.
                Ui.Run(() => c.Ctl<RadioButton>("rbCV_D").Checked = true);
                c.Click("btnSaveMC850Model");
                dev.WaitForLog("SET_DEVICE_MODEL 02");
                Ui.WaitFor(() => c.Ctl<DisplayString>("displayStringDeviceModel").Value.AsString == "CV D", "model CV D");
                Assert.False(Ui.Run(() => c.Ctl<GroupBox>("gbSpeakerImpedance").Visible || c.Ctl<GroupBox>("gbLZPowerAllocation").Visible));
                Assert.True(Ui.Run(() => c.Ctl<Label>("lblVoltageSelectSw").Visible));
                c.Close();
            }
        }

        [Fact]
        public void J22_ChannelPairCheckBox_DisablesThePairsAmp()
        {
            using (StandIn dev = new StandIn())
            {
                clsConnection c = dev.Open();
                c.SelectTab(1);
                CheckBox chk = c.Ctl<CheckBox>("chkChannels_3_4_Disabled");
                // OnClick is invoked directly instead of setting Checked, so the click handler
                // that sends AMP_CONTROL runs.
                Ui.Call(chk, "OnClick", EventArgs.Empty);
                // Pair 3 & 4 is sent as 01. After the next status, amp 2 reads CHANNELS DISABLED
                // while amp 1 stays NORMAL.
                dev.WaitForLog("AMP_CONTROL 01");
                dev.WaitForStatus();
                Assert.True(Ui.Run(() => chk.Checked));
                Assert.Equal("CHANNELS DISABLED", c.Ctl<DisplayString>("displayStringAmp2Status").Value.AsString);
                Assert.Equal("NORMAL", c.Ctl<DisplayString>("displayStringAmp1Status").Value.AsString);
                c.Close();
            }
        }

        [Fact]
        public void J23_OvertempThresholds_AreSentAndTheGaugeBandsFollowThemAndTheThresholdsReadAtConnect()
        {
            using (StandIn dev = new StandIn())
            {
                clsConnection c = dev.Open(true);
                c.SelectTab(1);
                Ui.Run(() =>
                {
                    // Both thresholds are sent when set, with no save button.
                    c.Ctl<EditDouble>("editDoubleOvertempShutdownThreshold").Value.AsDouble = 80;
                    c.Ctl<EditDouble>("editDoubleOvertempWarningThreshold").Value.AsDouble = 30;
                });
                dev.WaitForLog("SET_OVERTEMP_SHUTDOWN_THRESHOLD 00-00-A0-42");
                dev.WaitForLog("SET_OVERTEMP_WARNING_THRESHOLD 00-00-F0-41");
                GaugeLinear gauge = c.Ctl<GaugeLinear>("gaugeLinearAmpTemp");
                // The amp gauge's bands meet at the thresholds: the first ends and the second
                // starts at 30, and the second ends and the third starts at 80.
                Assert.Equal(new double[] { 30, 30, 80, 80 }, Ui.Run(() => new[] { gauge.ColorSections[0].Stop, gauge.ColorSections[1].Start, gauge.ColorSections[1].Stop, gauge.ColorSections[2].Start }));
                dev.WaitForStatus();
                // With the warning threshold at 30, the next status shows amp 1 in OVERTEMP
                // WARNING.
                Assert.Equal("OVERTEMP WARNING", c.Ctl<DisplayString>("displayStringAmp1Status").Value.AsString);
                c.Close();
                // On reconnect the thresholds are read from the device, and the MCU gauge's bands
                // follow them as well.
                clsConnection again = dev.Open(true);
                GaugeLinear gaugeMCU = again.Ctl<GaugeLinear>("gaugeLinearMCUTemp");
                Assert.Equal(new double[] { 30, 30, 80, 80 }, Ui.Run(() => new[] { gaugeMCU.ColorSections[0].Stop, gaugeMCU.ColorSections[1].Start, gaugeMCU.ColorSections[1].Stop, gaugeMCU.ColorSections[2].Start }));
                again.Close();
            }
        }

        [Fact]
        public void J24_DebugData_IsDumpedToAFileAndDebugTemperaturesAreSent()
        {
            using (StandIn dev = new StandIn())
            {
                clsConnection c = dev.Open(true);
                c.SelectTab(1);
                c.Click("btnGetDebugData");
                dev.WaitForLog("GET_DEBUG_DATA");
                // The dump's path is taken from the message. The file is a tab-separated table
                // with a Byte, Hex, Dec, ASCII header, and the ASCII column of its first data row
                // is n.
                string strFile = Ui.CloseMessageBox("Store Debug Data").Replace("Debug data stored in: ", "");
                Assert.Contains("\\DebugFiles\\", strFile);
                string[] lines = File.ReadAllLines(strFile);
                File.Delete(strFile);
                Assert.Equal("Byte\tHex\tDec\tASCII", lines[0]);
                Assert.Equal("n", lines[1].Split('\t')[3]);
                // Debug temperature 1 is sent as soon as it is set. After the next status the amp
                // temperature reads 90 and amp 4 is in OVERTEMP SHUTDOWN.
                Ui.Run(() => c.Ctl<EditDouble>("editDoubleDebugTemp1").Value.AsDouble = 90);
                dev.WaitForLog("SET_DEBUG_DATA 00-00-B4-42");
                dev.WaitForStatus();
                Assert.Equal(90, c.Ctl<DisplayDouble>("displayDoubleTempAmp").Value.AsDouble);
                Assert.Equal("OVERTEMP SHUTDOWN", c.Ctl<DisplayString>("displayStringAmp4Status").Value.AsString);
                c.Close();
            }
        }

        [Fact]
        public void J25_UpdateFirmware_PutsTheDeviceInBootloaderMode()
        {
            using (StandIn dev = new StandIn())
            {
                // blnFirmwareUpdateEnabled is on only while the window opens. It is turned off in
                // finally, so a failed open cannot leave it on for later tests.
                Ui.Run(() => Ui.frmSystemStatus.blnFirmwareUpdateEnabled = true);
                clsConnection c;
                try
                {
                    c = dev.Open();
                }
                finally
                {
                    Ui.Run(() => Ui.frmSystemStatus.blnFirmwareUpdateEnabled = false);
                }
                c.SelectTab(1);
                // The window was opened without admin mode, and the debug-data button is hidden.
                Assert.False(Ui.Run(() => c.Ctl<Button>("btnGetDebugData").Visible));
                c.Click("btnUpdateFirmware");
                // Clicking Update Firmware must put GO_TO_BOOTLOADER_MODE in the device's log.
                dev.WaitForLog("GO_TO_BOOTLOADER_MODE");
                c.Close();
            }
        }
    }
}
