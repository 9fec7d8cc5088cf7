/*
 * Checks the program's parsing and validation rules on an offline connection, where queued
 * requests can be inspected and device replies are fed in by hand. Status, EventRecord and
 * LoadTestReply build reply payloads byte by byte. Each test either feeds one in and reads back
 * the window's controls, or changes a control and checks what was, or was not, queued. xUnit
 * builds a new instance per test, so each test gets a fresh connection, and Dispose shuts down and
 * closes its status window. Only the mute test uses a live StandIn device.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using FarPoint.Win.Spread;
using Iocomp.Instrumentation.Standard;
using IPAddressControlLib;
using Xunit;

namespace DorbeVan.Tests
{
    /// <summary>The rules the jobs rest on, on a connection whose device replies are fed in.</summary>
    public class RuleTests : IDisposable
    {
        /// <summary>
        /// Dispose relies on this connection's frmDeviceStatus still being set when the test ends.
        /// </summary>
        private readonly clsConnection c = Ui.Offline();

        public void Dispose()
        {
            // shutdownForm runs before Close, the same order as in the mute read-back test.
            Ui.Run(() => { c.frmDeviceStatus.shutdownForm(); c.frmDeviceStatus.Close(); });
        }

        private string Firmware()
        {
            return c.Ctl<DisplayString>("displayStringFirmwareVersion").Value.AsString;
        }

        [Fact]
        public void Receiver_FindsTheHeaderAndDropsOversizedBadChecksumAndOverlappingFrames()
        {
            // The bytes before the first header are skipped, and the next frame still sets the
            // firmware. Its bytes 0x07, 0x02 show as 02.07, second byte first.
            c.FeedBytes(0x00, 0x55, 0x02);
            c.Feed(0x04, 0x07, 0x02);
            Assert.Equal("02.07", Firmware());

            // After a 0x1E followed by 0x91, the receiver still finds the next full frame, which
            // sets 03.01.
            c.FeedBytes(0x1E, 0x91, 0x01);
            c.Feed(0x04, 0x01, 0x03);
            Assert.Equal("03.01", Firmware());

            // This seven-byte frame changes nothing: the firmware stays 03.01.
            c.FeedBytes(0x1E, 0x03, 0x00, 0x04, 0x09, 0x09, 0x00);
            Assert.Equal("03.01", Firmware());

            // Two frames are fed back to back, one byte at a time. Only the first completes a
            // message: after it is processed the firmware reads 04.05, and no second message is
            // ready.
            foreach (byte b in new byte[] { 0x1E, 0x03, 0x00, 0x04, 0x05, 0x04, 0x10, 0x1E, 0x03, 0x00, 0x04, 0x06, 0x06, 0x13 })
            {
                c.csHostCommunications.processReceivedChar(b);
            }
            Assert.True(c.csHostCommunications.msgReady());
            c.csHostCommunications.ProcessDeviceResponse();
            Ui.Run(() => { });
            Assert.Equal("04.05", Firmware());
            Assert.False(c.csHostCommunications.msgReady());
        }

        /// <summary>
        /// Builds a status reply in the order the parser reads it. It holds command 0x05, five
        /// single bytes ending with the receive-channel count, and eight floats from -20 to -27.
        /// Then come a flag, one float (-10 - i) and one flag (i % 2) per receive channel, then
        /// 41.5 and 52.5. Next are two flags, external mute second, then nine flags with only the
        /// fifth set, then 27 floats 0 to -26, and a trailing zero.
        /// </summary>
        private static byte[] Status(int intRxChannels, bool blnExtMute)
        {
            List<byte> p = new List<byte> { 0x05, 1, 7, 9, 2, 8, (byte)intRxChannels };
            Action<float> f = v => p.AddRange(BitConverter.GetBytes(v));
            for (int i = 0; i < 8; i++) f(-20 - i);
            p.Add(1);
            for (int i = 0; i < intRxChannels; i++) f(-10 - i);
            for (int i = 0; i < intRxChannels; i++) p.Add((byte)(i % 2));
            f(41.5f);
            f(52.5f);
            p.Add(0);
            p.Add((byte)(blnExtMute ? 1 : 0));
            for (int i = 0; i < 9; i++) p.Add((byte)(i == 4 ? 1 : 0));
            for (int i = 0; i < 27; i++) f(-i);
            p.Add(0);
            return p.ToArray();
        }

        [Fact]
        public void StatusReport_IsReadInLayoutOrderAndTooManyChannelsAreReported()
        {
            c.Feed(Status(8, false));
            Assert.Equal(new[] { "NORMAL", "CHANNELS DISABLED", "SYSTEM IN STANDBY", "OVERTEMP WARNING" },
                Enumerable.Range(1, 4).Select(i => c.Ctl<DisplayString>("displayStringAmp" + i + "Status").Value.AsString).ToArray());
            // With 8 channels, meter 8 reads the eighth per-channel float, -10 - 7 = -17. Channel
            // 4's flag (3 % 2 = 1) marks it muted, and its meter shows -100.
            Assert.Equal(-17, c.Ctl<DisplayDouble>("displayDoubleMeter8").Value.AsDouble);
            Assert.Equal(-100, c.Ctl<DisplayDouble>("displayDoubleMeter4").Value.AsDouble);
            Assert.True(c.Ctl<Led>("ledMeter2").Value.AsBoolean);
            Assert.False(c.Ctl<Iocomp.Instrumentation.Professional.SwitchLever>("switchLeverMeterMode").Value.AsBoolean);
            Assert.Equal(52.5, c.Ctl<DisplayDouble>("displayDoubleTempMCU").Value.AsDouble);
            Assert.Equal(70, c.Ctl<DisplayDouble>("displayDoubleVoltageSelectSwitch").Value.AsDouble);
            Assert.Equal("Muted", Ui.Run(() => c.Ctl<Button>("btnCh4Mute").Text));
            // The asserts read the 27 trailing floats as three runs of nine, where channel n sits
            // at offset n in each run. So channel 3's attenuation is -3, its remote attenuation is
            // -12 (9 + 3), and channel 8's total is -26 (18 + 8).
            Assert.Equal(-3m, Ui.Run(() => c.Ctl<NumericUpDown>("numericUpDownAttnCh3").Value));
            Assert.Equal(-12, c.Ctl<DisplayDouble>("displayDoubleRemoteAttnCh3").Value.AsDouble);
            Assert.Equal(-26, c.Ctl<DisplayDouble>("displayDoubleTotalAttnCh8").Value.AsDouble);

            // Nine receive channels overrun an array, so the parser reports the index error. It
            // stops before the external mute flag, so the LED stays off even though the flag is
            // set.
            c.Feed(Status(9, true));
            Assert.Contains("Index was outside the bounds of the array", Ui.CloseMessageBox("Process Status Response"));
            Assert.False(c.Ctl<Led>("ledExtMute").Value.AsBoolean);
        }

        /// <summary>
        /// Builds one event record: command 0x26, two zero bytes, six time bytes at index 3, the
        /// event type at 9 and its data from 10, padded to MAX_EVENT_DATA. The time bytes are read
        /// in reverse: 5, 4, 3, 2, 1, 26 show as 01/02/2026 03:04:05.
        /// </summary>
        private static byte[] EventRecord(byte bytType, params byte[] data)
        {
            byte[] record = new byte[1 + 2 + 6 + 1 + FormDeviceStatus.MAX_EVENT_DATA];
            record[0] = 0x26;
            new byte[] { 5, 4, 3, 2, 1, 26 }.CopyTo(record, 3);
            record[9] = bytType;
            data.CopyTo(record, 10);
            return record;
        }

        [Fact]
        public void EventLogChain_RequestsRecordByRecordAndReportsACountMismatch()
        {
            // A count reply of 2 (low byte first) makes the chain queue its first 0x26 record
            // request.
            c.Feed(0x25, 2, 0);
            Assert.Equal(0x26, c.Queued().Last()[3]);
            c.Feed(EventRecord(7, 1));
            Assert.Equal("Downloading: Event Record 1 of 2", Ui.Run(() => c.Ctl<Label>("lblEventLogDownloadStatus").Text));
            // Each record received queues the next request, so after one record there are two 0x26
            // requests.
            Assert.Equal(2, c.Queued().Count(f => f[3] == 0x26));
            // This reply ends the chain with one of two records. The count mismatch is reported,
            // but the record already received is still shown and the progress label is hidden.
            c.Feed(0x26, 0xFF, 0xFF);
            Assert.Equal("Incorrect number of event records downloaded from device", Ui.CloseMessageBox("Download Error"));
            SheetView sheet = Ui.Run(() => c.Ctl<FpSpread>("fpSpreadEventLog").ActiveSheet);
            Assert.Equal(new object[] { "01/02/2026 03:04:05", "STANDBY STATUS CHANGE", "System set to: STANDBY" },
                Ui.Run(() => Enumerable.Range(0, 3).Select(col => sheet.Cells[0, col].Value).ToArray()));
            Assert.False(Ui.Run(() => c.Ctl<Label>("lblEventLogDownloadStatus").Visible));
        }

        [Fact]
        public void EventDescriptions_ReadEachTypesDataBytes()
        {
            // Fills a LOG_EVENT with only a type and data bytes and passes it to
            // getEventDescription, so each case checks how one type's bytes are read.
            Func<FormDeviceStatus.EVENT_TYPES, byte[], string> describe = (type, data) =>
            {
                FormDeviceStatus.LOG_EVENT record = new FormDeviceStatus.LOG_EVENT();
                record.bytEventType = (byte)type;
                data.CopyTo(record.bytEventData, 0);
                return (string)Ui.Call(c.frmDeviceStatus, "getEventDescription", record);
            };
            byte[] temp = BitConverter.GetBytes(72.46f);
            // For these amp events the first byte picks the channel pair, from 0 for 1 & 2 up to 3
            // for 7 & 8. The second byte is 1 for occurred and 0 for cleared.
            Assert.Equal("Channels 3 & 4 Overtemp warning occurred", describe(FormDeviceStatus.EVENT_TYPES.AMP_OVERTEMP_WARNING, new byte[] { 1, 1 }));
            Assert.Equal("Channels 7 & 8 Overtemp shutdown  cleared", describe(FormDeviceStatus.EVENT_TYPES.AMP_OVERTEMP_SHUTDOWN, new byte[] { 3, 0 }));
            Assert.Equal("Channels 1 & 2 Overload shutdown occurred", describe(FormDeviceStatus.EVENT_TYPES.AMP_OVERLOAD_SHUTDOWN, new byte[] { 0, 1 }));
            Assert.Equal("System set to: ON", describe(FormDeviceStatus.EVENT_TYPES.STANDBY_STATUS_CHANGE, new byte[] { 0 }));
            Assert.Equal("Channels 5 & 6 disabled", describe(FormDeviceStatus.EVENT_TYPES.CHANNEL_PAIR_ENABLE_CHANGE, new byte[] { 2, 0 }));
            // System overtemp events read a float from bytes 2 to 5 and show it to one decimal, so
            // 72.46 becomes 72.5. The first two bytes, 1,1 and 0,0 here, choose MCU or Amp and
            // occurred or cleared.
            Assert.Equal("MCU overtemp warning occurred: 72.5", describe(FormDeviceStatus.EVENT_TYPES.SYSTEM_OVERTEMP_WARNING, new byte[] { 1, 1, temp[0], temp[1], temp[2], temp[3] }));
            Assert.Equal("Amp overtemp shutdown cleared: 72.5", describe(FormDeviceStatus.EVENT_TYPES.SYSTEM_OVERTEMP_SHUTDOWN, new byte[] { 0, 0, temp[0], temp[1], temp[2], temp[3] }));
            // Firmware bytes 5, 2 show as 02.05, second byte first, as in the firmware display.
            Assert.Equal("Firmware updated to: 02.05", describe(FormDeviceStatus.EVENT_TYPES.FIRMWARE_UPDATE, new byte[] { 5, 2 }));
            // A type outside the enum gives a fixed fallback text instead of throwing.
            Assert.Equal("Unknown event type", describe((FormDeviceStatus.EVENT_TYPES)99, new byte[0]));
        }

        [Fact]
        public void PowerAllocation_ExactlyTwoHundredWattsIsSentAndEachGroupIsCheckedOnItsOwn()
        {
            c.SelectTab(1);
            Ui.Run(() =>
            {
                // Index 3 gives the 210 W total seen in the LZ allocation test. Moving to index 4
                // brings group 1 to exactly 200 W, which is allowed and shown in black.
                c.Ctl<ComboBox>("cbLZCh1PwrAllocation").SelectedIndex = 3;
                c.Ctl<ComboBox>("cbLZCh1PwrAllocation").SelectedIndex = 4;
            });
            Assert.Equal(200, c.Ctl<DisplayDouble>("displayDoubleGroup1Total").Value.AsDouble);
            Assert.Equal(Color.Black, Ui.Run(() => c.Ctl<DisplayDouble>("displayDoubleGroup1Total").BackColor));
            c.Click("btnSaveLZPowerAllocation");
            // From byte 3 on, the save frame carries command 0x1C and eight allocation bytes, all
            // 4.
            Assert.Equal(new byte[] { 0x1C, 4, 4, 4, 4, 4, 4, 4, 4 }, c.Queued().Last().Skip(3).Take(9));
            // Index 0 on channel 5 pushes group 2 over 200 W. The refusal names channels 5 through
            // 8 and queues nothing, so the queue length is unchanged.
            int intQueued = c.Queued().Length;
            Ui.Run(() => c.Ctl<ComboBox>("cbLZCh5PwrAllocation").SelectedIndex = 0);
            c.PostClick("btnSaveLZPowerAllocation");
            Assert.Equal("The maximum power for channels 5 through 8 cannot exceed 200 watts", Ui.CloseMessageBox("Power Allocation Error"));
            Assert.Equal(intQueued, c.Queued().Length);
        }

        [Fact]
        public void StaticIPSave_ReportsTheFirstEmptyField()
        {
            c.SelectTab(1);
            Ui.Run(() =>
            {
                c.Ctl<RadioButton>("rbStaticIP").Checked = true;
                // Only the IP is filled, so the subnet mask is the first empty field named, and no
                // 0x21 request is queued.
                c.Ctl<IPAddressControl>("ipAddressControlIPAddress").Text = "127.0.0.99";
            });
            c.PostClick("btnSaveIPAddress");
            Assert.Equal("You must enter a subnet mask", Ui.CloseMessageBox("Data Required"));
            Assert.DoesNotContain(c.Queued(), f => f[3] == 0x21);
        }

        [Fact]
        public void Mute_IsRefusedWhileTheDeviceIsExternallyMuted()
        {
            using (StandIn dev = new StandIn())
            {
                clsConnection live = dev.Open();
                // The LED must show external mute before the click, so the refusal is tested
                // against a state the window already holds.
                dev.Send("extmute on");
                Ui.WaitFor(() => live.Ctl<Led>("ledExtMute").Value.AsBoolean, "external mute LED");
                live.PostClick("btnMasterMute");
                Assert.Equal("Device is externally muted.", Ui.CloseMessageBox("Mute Error"));
                // Waiting for a status exchange before counting gives any mute request time to
                // reach the device log.
                dev.WaitForStatus();
                Assert.Equal(0, dev.CountLog("SET_CHANNEL_MUTE"));
                Assert.False(live.csDeviceStatus.blnChannelMuted[0]);
                live.Close();
            }
        }

        /// <summary>
        /// Builds a load-test reply: command 0x2A, eight more bytes, then three shorts for each of
        /// eight channels. Every channel has 80 and 100; the third short is 85 on channel 2, the
        /// given value on channel 3 and 115 elsewhere.
        /// </summary>
        private static byte[] LoadTestReply(short sntChannel3Current)
        {
            List<byte> p = new List<byte> { 0x2A, 1, 2, 0, 0, 0, 1, 1, 26 };
            for (int i = 0; i < 8; i++)
            {
                foreach (short v in new short[] { 80, 100, (short)(i == 2 ? sntChannel3Current : i == 1 ? 85 : 115) })
                {
                    p.AddRange(BitConverter.GetBytes(v));
                }
            }
            return p.ToArray();
        }

        [Fact]
        public void LoadTestChange_IsHighlightedAtTheThresholdInEitherDirectionAndClearedUnderIt()
        {
            // With threshold 15, a third value of 115 against 100 is +15 and 85 is -15, both at
            // the threshold, so rows 0 to 2 turn yellow and row 1 shows -15.0.
            Ui.Run(() => c.Ctl<EditDouble>("editDoubleLoadTestChangeNotificationThreshold").Value.AsDouble = 15);
            SheetView sheet = Ui.Run(() => c.Ctl<FpSpread>("fpSpreadLoadTestResults").ActiveSheet);
            c.Feed(LoadTestReply(115));
            Assert.Equal(new[] { Color.Yellow, Color.Yellow, Color.Yellow }, Ui.Run(() => new[] { sheet.Cells[0, 1].BackColor, sheet.Cells[1, 1].BackColor, sheet.Cells[2, 1].BackColor }));
            Assert.Equal(-15.0, Ui.Run(() => sheet.Cells[1, 1].Value));
            // A third value of 114 gives +14, under the threshold, so row 2 loses its highlight
            // while row 1 keeps it.
            c.Feed(LoadTestReply(114));
            Assert.NotEqual(Color.Yellow, Ui.Run(() => sheet.Cells[2, 1].BackColor));
            Assert.Equal(Color.Yellow, Ui.Run(() => sheet.Cells[1, 1].BackColor));
        }
    }
}
