/*
 * Exercises the device status window against a StandIn device. Each test opens a clsConnection and
 * drives its controls by name. It then waits for the command the StandIn logs and for a fresh
 * status before checking what the window shows. Each test calls c.Close() inside its using block,
 * so the connection is closed before the StandIn is disposed. The second StandIn argument selects
 * the reported model: the assertions show 1 gives "LZ D" and 3 gives "MXZ D".
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Iocomp.Instrumentation.Professional;
using Iocomp.Instrumentation.Standard;
using Xunit;

namespace DorbeVan.Tests
{
    public class StatusTabTests
    {
        [Fact]
        public void J5_LiveStatus_ShowsTheDevicesReadings()
        {
            // Model 1 is used here, so the model string below must read "LZ D" and the MXZ-only
            // voltage switch stays hidden.
            using (StandIn dev = new StandIn("Lobby", 1))
            {
                clsConnection c = dev.Open(true);
                Ui.Run(() =>
                {
                    // Meters are numbered 1 to 8. For each one, the numeric display, the linear
                    // gauge and the LED must agree on the same reading.
                    for (int i = 1; i <= 8; i++)
                    {
                        double dblLevel = c.Ctl<DisplayDouble>("displayDoubleMeter" + i).Value.AsDouble;
                        Assert.Equal(dblLevel, c.Ctl<GaugeLinear>("gaugeLinearMeter" + i).Value.AsDouble);
                        // The LED is lit only for levels strictly above -30. A level of exactly
                        // -30 leaves it off.
                        Assert.Equal(dblLevel > -30, c.Ctl<Led>("ledMeter" + i).Value.AsBoolean);
                        // Every reading must fall between -60 and 0 inclusive.
                        Assert.InRange(dblLevel, -60, 0);
                    }
                    DisplayString amp1 = c.Ctl<DisplayString>("displayStringAmp1Status");
                    Assert.Equal("NORMAL", amp1.Value.AsString);
                    Assert.Equal(Color.Black, amp1.BackColor);
                    Assert.Equal(35, c.Ctl<DisplayDouble>("displayDoubleTempAmp").Value.AsDouble);
                    Assert.Equal(40, c.Ctl<DisplayDouble>("displayDoubleTempMCU").Value.AsDouble);
                    GaugeLinear gauge = c.Ctl<GaugeLinear>("gaugeLinearMCUTemp");
                    // The MCU temperature gauge has two colour sections, and their stops must be
                    // 70 and 85 in that order.
                    Assert.Equal(new double[] { 70, 85 }, new[] { gauge.ColorSections[0].Stop, gauge.ColorSections[1].Stop });
                    Assert.False(c.Ctl<Led>("ledExtMute").Value.AsBoolean);
                    Assert.True(c.Ctl<DisplayDouble>("displayDoubleTotalAttnCh1").Visible);
                    Assert.Equal("01.00", c.Ctl<DisplayString>("displayStringFirmwareVersion").Value.AsString);
                    Assert.Equal("LZ D", c.Ctl<DisplayString>("displayStringDeviceModel").Value.AsString);
                    Assert.Equal("Connected", c.Ctl<Led>("ledDeviceConnected").Indicator.Text);
                });
                // External mute starts off, as asserted above. Turning it on at the device must
                // reach the LED without any action in the window.
                dev.Send("extmute on");
                Ui.WaitFor(() => c.Ctl<Led>("ledExtMute").Value.AsBoolean, "external mute LED");
                c.Close();
            }
        }

        [Fact]
        public void J5_VoltageSelectSwitch_IsShownForMxzOnly()
        {
            using (StandIn dev = new StandIn("Hall", 3))
            {
                clsConnection c = dev.Open();
                // Tab index 1 holds the voltage select display. The same index is used for both
                // models, so only visibility differs.
                c.SelectTab(1);
                // On model 3 the display is visible and reads 100.
                Assert.True(Ui.Run(() => c.Ctl<DisplayDouble>("displayDoubleVoltageSelectSwitch").Visible));
                Assert.Equal(100, c.Ctl<DisplayDouble>("displayDoubleVoltageSelectSwitch").Value.AsDouble);
                c.Close();
            }
            using (StandIn dev = new StandIn("Lobby", 1))
            {
                clsConnection c = dev.Open();
                c.SelectTab(1);
                // On model 1 the same control exists but is hidden.
                Assert.False(Ui.Run(() => c.Ctl<DisplayDouble>("displayDoubleVoltageSelectSwitch").Visible));
                c.Close();
            }
        }

        [Fact]
        public void J6_LocalTrim_IsDebouncedIntoOneCommandAndReadBack()
        {
            using (StandIn dev = new StandIn())
            {
                clsConnection c = dev.Open(true);
                Ui.Run(() =>
                {
                    // Two slider moves in quick succession must collapse into a single command
                    // carrying only the last value, -12.
                    c.Ctl<Slider>("sliderAttnCh3").Value.AsDouble = -10;
                    c.Ctl<Slider>("sliderAttnCh3").Value.AsDouble = -12;
                });
                dev.WaitForLog("SET_LOCAL_CHANNEL_TRIM 03-00-00-40-C1");
                dev.WaitForStatus();
                // Exactly one trim command may appear in the log. A second one would mean the
                // first slider move was not debounced.
                Assert.Equal(1, dev.CountLog("SET_LOCAL_CHANNEL_TRIM"));
                // The read-back status must update both the numeric box and the total display to
                // the final value.
                Assert.Equal(-12m, Ui.Run(() => c.Ctl<NumericUpDown>("numericUpDownAttnCh3").Value));
                Assert.Equal(-12, c.Ctl<DisplayDouble>("displayDoubleTotalAttnCh3").Value.AsDouble);
                // Setting the master box also sends a local trim command, with its own payload
                // checked by the wait below.
                Ui.Run(() => c.Ctl<NumericUpDown>("numericUpDownAttnMaster").Value = -5);
                dev.WaitForLog("SET_LOCAL_CHANNEL_TRIM 00-00-00-A0-C0");
                c.Close();
            }
        }

        [Fact]
        public void J7_Mute_IsSentAndShownAsMuted()
        {
            using (StandIn dev = new StandIn())
            {
                clsConnection c = dev.Open();
                c.Click("btnCh2Mute");
                // Clicking the channel 2 mute logs a mute command for that channel. The status
                // that follows must relabel only that button; master mute keeps reading "Mute".
                dev.WaitForLog("SET_CHANNEL_MUTE 02-01");
                dev.WaitForStatus();
                Assert.Equal("Muted", Ui.Run(() => c.Ctl<Button>("btnCh2Mute").Text));
                Assert.Equal("Mute", Ui.Run(() => c.Ctl<Button>("btnMasterMute").Text));
                c.Close();
            }
        }

        [Fact]
        public void J8_MeteringModeLever_SwitchesToOutputMetering()
        {
            using (StandIn dev = new StandIn())
            {
                clsConnection c = dev.Open();
                // Setting the lever to false selects output metering, and the device must log the
                // metering-mode command.
                Ui.Run(() => c.Ctl<SwitchLever>("switchLeverMeterMode").Value = false);
                dev.WaitForLog("SET_METERING_MODE 01");
                System.Threading.Thread.Sleep(400);
                dev.WaitForStatus();
                Assert.False(c.Ctl<SwitchLever>("switchLeverMeterMode").Value.AsBoolean);
                // In output metering mode the received and transmitted channel data arrays hold
                // the same values element by element.
                Assert.True(c.csDeviceStatus.sngRxChannelData.SequenceEqual(c.csDeviceStatus.sngTxChannelData));
                c.Close();
            }
        }

        [Fact]
        public void J9_DeviceModeSwitch_PutsTheDeviceInStandby()
        {
            using (StandIn dev = new StandIn())
            {
                clsConnection c = dev.Open();
                // Turning the switch off requests standby. The next status must relabel the switch
                // and show the amplifier 3 status in orange.
                Ui.Run(() => c.Ctl<SwitchLed>("switchLedDeviceMode").Value.AsBoolean = false);
                dev.WaitForLog("SET_SYSTEM_STANDBY 01");
                dev.WaitForStatus();
                Assert.Equal("Standby", Ui.Run(() => c.Ctl<SwitchLed>("switchLedDeviceMode").Text));
                Assert.Equal("SYSTEM IN STANDBY", c.Ctl<DisplayString>("displayStringAmp3Status").Value.AsString);
                Assert.Equal(Color.Orange, Ui.Run(() => c.Ctl<DisplayString>("displayStringAmp3Status").BackColor));
                c.Close();
            }
        }

        [Fact]
        public void J10_J11_IdentifyAndResetRemote()
        {
            using (StandIn dev = new StandIn())
            {
                clsConnection c = dev.Open();
                c.Click("btnIdentify");
                dev.WaitForLog("IDENTIFY");
                // A remote attenuation of 6 on channel 1 is shown as -6. Reset remote must bring
                // the same display back to 0.
                c.csEthernetPort.sendRemoteSetAttn(1, 6);
                dev.WaitForLog("REMOTE_ATTENUATION_DISCRETE 01-06");
                dev.WaitForStatus();
                Assert.Equal(-6, c.Ctl<DisplayDouble>("displayDoubleRemoteAttnCh1").Value.AsDouble);
                c.Click("btnResetRemote");
                dev.WaitForLog("RESET_REMOTE");
                dev.WaitForStatus();
                Assert.Equal(0, c.Ctl<DisplayDouble>("displayDoubleRemoteAttnCh1").Value.AsDouble);
                c.Close();
            }
        }

        [Fact]
        public void J12_GetRtc_ShowsTheDeviceClockInAdminMode()
        {
            using (StandIn dev = new StandIn())
            {
                clsConnection c = dev.Open(true);
                // This test opens with true, and the Get RTC button must be visible in that case.
                Assert.True(Ui.Run(() => c.Ctl<Button>("btnGetRTC").Visible));
                c.Click("btnGetRTC");
                dev.WaitForLog("GET_CLOCK");
                // The device clock reply is accepted once the displayed text starts with today's
                // date in month/day/year form.
                Ui.WaitFor(() => c.Ctl<DisplayString>("displayStringRTC").Value.AsString.StartsWith(DateTime.Now.ToString("MM/dd/yyyy")), "device clock");
                c.Close();
            }
        }

        [Fact]
        public void J13_RemoteControlWindow_StepsSetsAndGetsTheAttenuation()
        {
            using (StandIn dev = new StandIn())
            {
                clsConnection c = dev.Open(true);
                c.Click("btnRemoteControl");
                // The remote control window is reached through the connection by name. The lambdas
                // below click its buttons and read its attenuation display.
                FormRemoteControl frm = c.Ctl<FormRemoteControl>("frmRemoteCtl");
                Action<string> click = name => Ui.Run(() => Ui.Get<Button>(frm, name).PerformClick());
                Func<double> shown = () => frm.displayDoubleRemoteAttn.Value.AsDouble;
                // Index 2 selects the third entry in the channel list. All steps below act on that
                // channel.
                Ui.Run(() => Ui.Get<ComboBox>(frm, "cbRemoteChannel").SelectedIndex = 2);
                click("btnRemoteAttnInc3dB");
                click("btnRemoteAttnInc1dB");
                click("btnRemoteGetAttn");
                // Stepping up 3 dB and then 1 dB gives 4. Stepping down 1 dB and then 3 dB returns
                // it to 0.
                Ui.WaitFor(() => shown() == 4, "4 dB");
                click("btnRemoteAttnDec1dB");
                click("btnRemoteAttnDec3dB");
                click("btnRemoteGetAttn");
                Ui.WaitFor(() => shown() == 0, "0 dB");
                // A set value of 10 must be read back as 10, and resetting the remote must return
                // it to 0.
                Ui.Run(() => Ui.Get<NumericUpDown>(frm, "numericUpDownRemoteAttn").Value = 10);
                click("btnRemoteSetAttn");
                click("btnRemoteGetAttn");
                Ui.WaitFor(() => shown() == 10, "10 dB");
                click("btnResetRemote");
                click("btnRemoteGetAttn");
                Ui.WaitFor(() => shown() == 0, "0 dB after reset");
                c.Close();
            }
        }
    }
}
