/*
 * Decodes device messages into this status form and turns the form's controls into device commands
 * sent through csThisConnection.csEthernetPort. Each public message handler is first moved onto
 * the UI thread, then reads its fields from a byte array at a given start index, in a fixed order,
 * and fills controls or fields. The shared flag blnIgnoreChanges is set while code writes to
 * controls, so the control handlers, which all test it, do not send those values back to the
 * device. Trim edits are held by a restartable timer and sent when it fires; mute, auto-sleep,
 * impedance and other settings are sent at once.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DorbeVan
{
    public partial class FormDeviceStatus : Form
    {
        /// <summary>
        /// Fills the load test grid from one message: a load test type byte, a six-byte reference
        /// timestamp, then one row per channel of three 16-bit values. Each row takes 6 bytes, so
        /// the body after the 7-byte header is 12 × MAX_AMPS bytes.
        /// </summary>
        public void displayLoadTestResults(Byte[] bytMsgData, int intStartingIndex)
        {
            // Device messages can arrive on a non-UI thread; controls may only be touched on the
            // thread that created them.
            if (this.InvokeRequired)
            {
                // BeginInvoke queues the same call on the UI thread and returns at once. The
                // delegate holds the same array reference, so the caller must not reuse the buffer
                // before the queued call runs.
                this.BeginInvoke(new MethodInvoker(delegate { this.displayLoadTestResults(bytMsgData, intStartingIndex); }));
                return;
            }
            // A message too short for the layout makes an indexer or BitConverter throw; the catch
            // shows the message and leaves any rows already written in place.
            try 
            {
                LOAD_TEST_TYPE enuLoadTestType;
                TIMESTAMP stReferenceTime;
                // The post-increment reads the current byte and advances the index, so every field
                // below is read in sequence from the start index.
                enuLoadTestType = (LOAD_TEST_TYPE)(bytMsgData[intStartingIndex++]);
                // Timestamp bytes come in order second, minute, hour, day, month, year, and the
                // year is an offset from 2000.
                stReferenceTime.intSecond = bytMsgData[intStartingIndex++];
                stReferenceTime.intMinute = bytMsgData[intStartingIndex++];
                stReferenceTime.intHour = bytMsgData[intStartingIndex++];
                stReferenceTime.intDay = bytMsgData[intStartingIndex++];
                stReferenceTime.intMonth = bytMsgData[intStartingIndex++];
                stReferenceTime.intYear = bytMsgData[intStartingIndex++];
                // Fields print month first and are zero-padded, so a minute byte of 5 appears as
                // "05" and the year always has four digits.
                displayStringReferenceValuesTimestamp.Value.AsString = String.Format("{0:D2}/{1:D2}/{2:D4} {3:D2}:{4:D2}:{5:D2}", stReferenceTime.intMonth, stReferenceTime.intDay, stReferenceTime.intYear + 2000, stReferenceTime.intHour, stReferenceTime.intMinute, stReferenceTime.intSecond);
                // There are two rows per amp; row i of the grid matches the i-th value triple in
                // the message.
                for (int i = 0; i < clsDeviceInfo.MAX_AMPS * 2; i++)
                {
                    Int16 sBaselineValue;
                    Int16 sReferenceValue;
                    Int16 sCurrentValue;
                    // BitConverter reads the two bytes in the machine's byte order, and the index
                    // is advanced by hand because ToInt16 does not move it.
                    sBaselineValue = BitConverter.ToInt16(bytMsgData, intStartingIndex);
                    intStartingIndex += 2;
                    sReferenceValue = BitConverter.ToInt16(bytMsgData, intStartingIndex);
                    intStartingIndex += 2;
                    sCurrentValue = BitConverter.ToInt16(bytMsgData, intStartingIndex);
                    intStartingIndex += 2;
                    // Column 4 holds the baseline value, column 2 the reference and column 3 the
                    // current value. Column 1 is used only for the difference below.
                    fpSpreadLoadTestResults.ActiveSheet.Cells[i, (int)LOAD_TEST_COLUMNS.BASELINE_VALUE_COL].Value = sBaselineValue;
                    fpSpreadLoadTestResults.ActiveSheet.Cells[i, (int)LOAD_TEST_COLUMNS.REFERENCE_VALUE_COL].Value = sReferenceValue;
                    fpSpreadLoadTestResults.ActiveSheet.Cells[i, (int)LOAD_TEST_COLUMNS.LOAD_TEST_VALUE_COL].Value = sCurrentValue;
                    // Only a take-values message fills the change column; for other load test
                    // types that column keeps whatever it held before.
                    if (LOAD_TEST_TYPE.TAKE_LOAD_TEST_VALUES == enuLoadTestType)
                    {
                        // The Int16 values are subtracted as int, so the result cannot overflow:
                        // current 120 and reference 100 give 20, and current −32768 minus
                        // reference 32767 gives −65535.
                        Double dblDifference = sCurrentValue - sReferenceValue;
                        fpSpreadLoadTestResults.ActiveSheet.Cells[i, (int)LOAD_TEST_COLUMNS.CHANGE_COL].Value = dblDifference;
                        // Math.Abs flags drops as well as rises: with a threshold of 15,
                        // differences of 20 and −20 both turn yellow, and 14 does not.
                        if (Math.Abs(dblDifference) >= editDoubleLoadTestChangeNotificationThreshold.Value.AsDouble)
                        {
                            fpSpreadLoadTestResults.ActiveSheet.Cells[i, (int)LOAD_TEST_COLUMNS.CHANGE_COL].BackColor = Color.Yellow;
                        }
                        else
                        {
                            // The grid cells are reused from one message to the next, so a cell
                            // that was yellow before must be cleared when its difference falls
                            // under the threshold.
                            fpSpreadLoadTestResults.ActiveSheet.Cells[i, (int)LOAD_TEST_COLUMNS.CHANGE_COL].ResetBackColor();
                        }
                    }
                    
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Display Load Test Results", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        /// Reads a 4-byte float threshold and then a six-byte reference timestamp, 10 bytes in all,
        /// and shows both on the load test tab.
        /// </summary>
        public void updateLoadTestInfo(Byte[] bytMsgData, int intStartingIndex)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new MethodInvoker(delegate { this.updateLoadTestInfo(bytMsgData, intStartingIndex); }));
                return;
            }
            try
            {
                // Raised so that writing the threshold control here is not handled as a user edit.
                blnIgnoreChanges = true;
                // The single-precision value is widened to double for the control; BitConverter
                // reads it in the machine's byte order.
                editDoubleLoadTestChangeNotificationThreshold.Value.AsDouble = BitConverter.ToSingle(bytMsgData, intStartingIndex);
                intStartingIndex += 4;
                TIMESTAMP stReferenceTime;
                stReferenceTime.intSecond = bytMsgData[intStartingIndex++];
                stReferenceTime.intMinute = bytMsgData[intStartingIndex++];
                stReferenceTime.intHour = bytMsgData[intStartingIndex++];
                stReferenceTime.intDay = bytMsgData[intStartingIndex++];
                stReferenceTime.intMonth = bytMsgData[intStartingIndex++];
                stReferenceTime.intYear = bytMsgData[intStartingIndex++];
                // Uses the same format as the timestamp in displayLoadTestResults, so both
                // messages write the same text to the same display control.
                displayStringReferenceValuesTimestamp.Value.AsString = String.Format("{0:D2}/{1:D2}/{2:D4} {3:D2}:{4:D2}:{5:D2}", stReferenceTime.intMonth, stReferenceTime.intDay, stReferenceTime.intYear + 2000, stReferenceTime.intHour, stReferenceTime.intMinute, stReferenceTime.intSecond);
                blnIgnoreChanges = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Update Load Test Info", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        /// Reads one mode byte and then three fixed-width text fields, taking 1 + 3 × MAX_IP_ADDR
        /// bytes from the start index.
        /// </summary>
        public void saveStaticIPInfo(Byte[] bytValues, int intStartingIndex)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new MethodInvoker(delegate { this.saveStaticIPInfo(bytValues, intStartingIndex); }));
                return;
            }
            try
            {
                Int32 intCommandedStaticIP;

                intCommandedStaticIP = 1;

                // Only a byte equal to 1 selects the static IP option; 0 and any other value
                // select DHCP.
                if (bytValues[intStartingIndex++] == intCommandedStaticIP)
                {
                    rbStaticIP.Checked = true;
                }
                else
                {
                    rbUseDHCP.Checked = true;
                }

                // Each field is decoded as UTF-8 over its full fixed width of MAX_IP_ADDR bytes,
                // whatever the length of the text inside it.
                strStaticIPAddr = System.Text.Encoding.UTF8.GetString(bytValues, intStartingIndex, clsDeviceInfo.MAX_IP_ADDR);
                intStartingIndex += clsDeviceInfo.MAX_IP_ADDR;
                strStaticIPSubnetMask = System.Text.Encoding.UTF8.GetString(bytValues, intStartingIndex, clsDeviceInfo.MAX_IP_ADDR);
                intStartingIndex += clsDeviceInfo.MAX_IP_ADDR;
                strStaticIPGatewayAddr = System.Text.Encoding.UTF8.GetString(bytValues, intStartingIndex, clsDeviceInfo.MAX_IP_ADDR);
                intStartingIndex += clsDeviceInfo.MAX_IP_ADDR;
                // Called after all three strings have been assigned, so it runs with the address,
                // mask and gateway from this message.
                updateStaticIPInfo();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Save Static IP Info", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        /// Reads a six-byte clock value in the same order as the load test timestamps and shows it
        /// in the real-time clock display.
        /// </summary>
        public void updateClock(Byte[] bytClockData, int intStartingIndex)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new MethodInvoker(delegate { this.updateClock(bytClockData, intStartingIndex); }));
                return;
            }
            try
            {
                TIMESTAMP stClockTime;
                stClockTime.intSecond = bytClockData[intStartingIndex++];
                stClockTime.intMinute = bytClockData[intStartingIndex++];
                stClockTime.intHour = bytClockData[intStartingIndex++];
                stClockTime.intDay = bytClockData[intStartingIndex++];
                stClockTime.intMonth = bytClockData[intStartingIndex++];
                stClockTime.intYear = bytClockData[intStartingIndex++];
                displayStringRTC.Value.AsString = String.Format("{0:D2}/{1:D2}/{2:D4} {3:D2}:{4:D2}:{5:D2}", stClockTime.intMonth, stClockTime.intDay, stClockTime.intYear + 2000, stClockTime.intHour, stClockTime.intMinute, stClockTime.intSecond);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Update Clock", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        /// Shows the form, restores it if it is minimized, brings it to the front and switches to
        /// the first tab.
        /// </summary>
        public void selectDeviceStatusScreen()
        {
            Show();
            if (FormWindowState.Minimized == WindowState)
            {
                WindowState = FormWindowState.Normal;
            }
            Activate();
            // If tab 0 is already selected, SelectedIndexChanged does not fire; if it does fire,
            // case 0 does nothing.
            tabControl1.SelectedIndex = 0;
        }
        /// <summary>
        /// Sets the model radio buttons to match the device model and shows only the group boxes
        /// that apply to it. All three radio buttons are set explicitly in every case, so the
        /// display does not depend on automatic radio grouping.
        /// </summary>
        private void updatePwrAllocationDisplay(clsDeviceInfo.MC850_MODELS intModel)
        {
            switch (intModel)
            {
                case clsDeviceInfo.MC850_MODELS.LZ_D:
                    rbLZ_D.Checked = true;
                    rbCV_D.Checked = false;
                    rbMXZ_D.Checked = false;
                    gbSpeakerImpedance.Visible = true;
                    gbLZPowerAllocation.Visible = true;
                    gbMXZPowerAllocation.Visible = false;
                    break;
                // The CV_D model shows neither the speaker impedance group nor either power
                // allocation group.
                case clsDeviceInfo.MC850_MODELS.CV_D:
                    rbLZ_D.Checked = false;
                    rbCV_D.Checked = true;
                    rbMXZ_D.Checked = false;
                    gbSpeakerImpedance.Visible = false;
                    gbLZPowerAllocation.Visible = false;
                    gbMXZPowerAllocation.Visible = false;
                    break;
                case clsDeviceInfo.MC850_MODELS.MXZ_D:
                    rbLZ_D.Checked = false;
                    rbCV_D.Checked = false;
                    rbMXZ_D.Checked = true;
                    gbSpeakerImpedance.Visible = true;
                    gbLZPowerAllocation.Visible = false;
                    gbMXZPowerAllocation.Visible = true;
                    break;                
                // An unrecognised model value clears all three radio buttons and hides all three
                // groups.
                default:
                    rbLZ_D.Checked = false;
                    rbCV_D.Checked = false;
                    rbMXZ_D.Checked = false;
                    gbSpeakerImpedance.Visible = false;
                    gbLZPowerAllocation.Visible = false;
                    gbMXZPowerAllocation.Visible = false;
                    break;
            }            
        }
        /// <summary>
        /// Refreshes a tab's contents each time it is selected; index 0 and any index above 2 do
        /// nothing.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (tabControl1.SelectedIndex)
            {
                case 0:
                    break;
                case 1:
                    // Reads the model from the connection's device info again on each visit, so
                    // the tab shows the model currently stored there.
                    updatePwrAllocationDisplay(csThisConnection.csDeviceInfo.intDeviceModel);
                    break;
                case 2:
                    // PerformClick runs the download button's click handler, so every visit to
                    // this tab starts an event log download just as a click would.
                    btnDownloadEventLog.PerformClick();
                    break;
            }
        }
        private void sendSetChannelTrimCmd(Int32 intChannelNo)
        {
            // Sends the trim value already stored in the shared status array, not a value read
            // from a control, so the caller must store the value first.
            csThisConnection.csEthernetPort.sendSetLocalChannelTrim(intChannelNo, csThisConnection.csDeviceStatus.sngLocalChannelTrim[intChannelNo]);
        }
        /// <summary>
        /// True while a trim edit is waiting for the timer to fire, so other code can tell that the
        /// stored trim has not yet been sent.
        /// </summary>
        public Boolean localTrimChangeInProgress()
        {
            return timerTrimChange.Enabled;
        }
        /// <summary>
        /// Stop followed by Start restarts the countdown, so a burst of slider moves produces a
        /// single command once the interval passes with no further change.
        /// </summary>
        private void startTrimChangeTimer(Int32 intChannel)
        {
            // Only one channel number is kept, so if two channels change within one interval, the
            // tick sends only the one changed last.
            intLocalTrimChannelBeingChanged = intChannel;
            timerTrimChange.Stop();
            timerTrimChange.Start();
        }
        private void timerTrimChange_Tick(object sender, EventArgs e)
        {
            // Stopped first so that the timer fires once for each burst of edits rather than
            // repeating.
            timerTrimChange.Stop();
            sendSetChannelTrimCmd(intLocalTrimChannelBeingChanged);
            // Copies the sent value into both the slider and the numeric box, because the user
            // edited only one of the two controls for this channel.
            updateLocalChannelTrim(intLocalTrimChannelBeingChanged);
        }
        private void startMeteringModeChangeTimer()
        {
            timerMeteringModeChange.Stop();
            timerMeteringModeChange.Start();
        }

        private void timerMeteringModeChange_Tick(object sender, EventArgs e)
        {
            timerMeteringModeChange.Enabled = false;
        }

        /// <summary>
        /// Channel 0 is the master and 1 to 8 are the channels; any other number leaves the
        /// controls unchanged.
        /// </summary>
        private void updateLocalChannelTrim(Int32 intChannelNo)
        {
            // Prevents the assignments below from running the ValueChanged handlers, which would
            // store the value again and restart the trim timer.
            blnIgnoreChanges = true;
            switch (intChannelNo)
            {
                default:
                    break;
                case 0:
                    sliderAttnMaster.Value.AsDouble = csThisConnection.csDeviceStatus.sngLocalChannelTrim[0];
                    // NumericUpDown.Value takes a Decimal and throws if the value is outside the
                    // control's Minimum to Maximum range.
                    numericUpDownAttnMaster.Value = (Decimal)csThisConnection.csDeviceStatus.sngLocalChannelTrim[0];
                    break;
                case 1:
                    sliderAttnCh1.Value.AsDouble = csThisConnection.csDeviceStatus.sngLocalChannelTrim[1];
                    numericUpDownAttnCh1.Value = (Decimal)csThisConnection.csDeviceStatus.sngLocalChannelTrim[1];
                    break;
                case 2:
                    sliderAttnCh2.Value.AsDouble = csThisConnection.csDeviceStatus.sngLocalChannelTrim[2];
                    numericUpDownAttnCh2.Value = (Decimal)csThisConnection.csDeviceStatus.sngLocalChannelTrim[2];
                    break;
                case 3:
                    sliderAttnCh3.Value.AsDouble = csThisConnection.csDeviceStatus.sngLocalChannelTrim[3];
                    numericUpDownAttnCh3.Value = (Decimal)csThisConnection.csDeviceStatus.sngLocalChannelTrim[3];
                    break;
                case 4:
                    sliderAttnCh4.Value.AsDouble = csThisConnection.csDeviceStatus.sngLocalChannelTrim[4];
                    numericUpDownAttnCh4.Value = (Decimal)csThisConnection.csDeviceStatus.sngLocalChannelTrim[4];
                    break;
                case 5:
                    sliderAttnCh5.Value.AsDouble = csThisConnection.csDeviceStatus.sngLocalChannelTrim[5];
                    numericUpDownAttnCh5.Value = (Decimal)csThisConnection.csDeviceStatus.sngLocalChannelTrim[5];
                    break;
                case 6:
                    sliderAttnCh6.Value.AsDouble = csThisConnection.csDeviceStatus.sngLocalChannelTrim[6];
                    numericUpDownAttnCh6.Value = (Decimal)csThisConnection.csDeviceStatus.sngLocalChannelTrim[6];
                    break;
                case 7:
                    sliderAttnCh7.Value.AsDouble = csThisConnection.csDeviceStatus.sngLocalChannelTrim[7];
                    numericUpDownAttnCh7.Value = (Decimal)csThisConnection.csDeviceStatus.sngLocalChannelTrim[7];
                    break;
                case 8:
                    sliderAttnCh8.Value.AsDouble = csThisConnection.csDeviceStatus.sngLocalChannelTrim[8];
                    numericUpDownAttnCh8.Value = (Decimal)csThisConnection.csDeviceStatus.sngLocalChannelTrim[8];
                    break;
            }
            blnIgnoreChanges = false;
        }
        private void sliderVolMaster_ValueChanged(object sender, Iocomp.Classes.ValueDoubleEventArgs e)
        {
            // Programmatic updates are skipped; a user move stores the value as float in the
            // shared array and starts the delayed send for channel 0.
            if (!blnIgnoreChanges)
            {
                csThisConnection.csDeviceStatus.sngLocalChannelTrim[0] = (float)sliderAttnMaster.Value.AsDouble;
                startTrimChangeTimer(0);
            }
        }

        private void sliderVolCh1_ValueChanged(object sender, Iocomp.Classes.ValueDoubleEventArgs e)
        {
            if (!blnIgnoreChanges)
            {
                csThisConnection.csDeviceStatus.sngLocalChannelTrim[1] = (float)sliderAttnCh1.Value.AsDouble;
                startTrimChangeTimer(1);
            }
        }

        private void sliderVolCh2_ValueChanged(object sender, Iocomp.Classes.ValueDoubleEventArgs e)
        {
            if (!blnIgnoreChanges)
            {
                csThisConnection.csDeviceStatus.sngLocalChannelTrim[2] = (float)sliderAttnCh2.Value.AsDouble;
                startTrimChangeTimer(2);
            }
        }

        private void sliderVolCh3_ValueChanged(object sender, Iocomp.Classes.ValueDoubleEventArgs e)
        {
            if (!blnIgnoreChanges)
            {
                csThisConnection.csDeviceStatus.sngLocalChannelTrim[3] = (float)sliderAttnCh3.Value.AsDouble;
                startTrimChangeTimer(3);
            }
        }

        private void sliderVolCh4_ValueChanged(object sender, Iocomp.Classes.ValueDoubleEventArgs e)
        {
            if (!blnIgnoreChanges)
            {
                csThisConnection.csDeviceStatus.sngLocalChannelTrim[4] = (float)sliderAttnCh4.Value.AsDouble;
                startTrimChangeTimer(4);
            }
        }

        private void sliderVolCh5_ValueChanged(object sender, Iocomp.Classes.ValueDoubleEventArgs e)
        {
            if (!blnIgnoreChanges)
            {
                csThisConnection.csDeviceStatus.sngLocalChannelTrim[5] = (float)sliderAttnCh5.Value.AsDouble;
                startTrimChangeTimer(5);
            }
        }

        private void sliderVolCh6_ValueChanged(object sender, Iocomp.Classes.ValueDoubleEventArgs e)
        {
            if (!blnIgnoreChanges)
            {
                csThisConnection.csDeviceStatus.sngLocalChannelTrim[6] = (float)sliderAttnCh6.Value.AsDouble;
                startTrimChangeTimer(6);
            }
        }

        private void sliderVolCh7_ValueChanged(object sender, Iocomp.Classes.ValueDoubleEventArgs e)
        {
            if (!blnIgnoreChanges)
            {
                csThisConnection.csDeviceStatus.sngLocalChannelTrim[7] = (float)sliderAttnCh7.Value.AsDouble;
                startTrimChangeTimer(7);
            }
        }

        private void sliderVolCh8_ValueChanged(object sender, Iocomp.Classes.ValueDoubleEventArgs e)
        {
            if (!blnIgnoreChanges)
            {
                csThisConnection.csDeviceStatus.sngLocalChannelTrim[8] = (float)sliderAttnCh8.Value.AsDouble;
                startTrimChangeTimer(8);
            }
        }

        private void numericUpDownVolMaster_ValueChanged(object sender, EventArgs e)
        {
            if (!blnIgnoreChanges)
            {
                // Does the same job as the master slider handler, so the slider and the numeric
                // box both update one shared trim value.
                csThisConnection.csDeviceStatus.sngLocalChannelTrim[0] = (float)numericUpDownAttnMaster.Value;
                startTrimChangeTimer(0);
            }
        }

        private void numericUpDownVolCh1_ValueChanged(object sender, EventArgs e)
        {
            if (!blnIgnoreChanges)
            {
                csThisConnection.csDeviceStatus.sngLocalChannelTrim[1] = (float)numericUpDownAttnCh1.Value;
                startTrimChangeTimer(1);
            }
        }

        private void numericUpDownVolCh2_ValueChanged(object sender, EventArgs e)
        {
            if (!blnIgnoreChanges)
            {
                csThisConnection.csDeviceStatus.sngLocalChannelTrim[2] = (float)numericUpDownAttnCh2.Value;
                startTrimChangeTimer(2);
            }
        }

        private void numericUpDownVolCh3_ValueChanged(object sender, EventArgs e)
        {
            if (!blnIgnoreChanges)
            {
                csThisConnection.csDeviceStatus.sngLocalChannelTrim[3] = (float)numericUpDownAttnCh3.Value;
                startTrimChangeTimer(3);
            }
        }

        private void numericUpDownVolCh4_ValueChanged(object sender, EventArgs e)
        {
            if (!blnIgnoreChanges)
            {
                csThisConnection.csDeviceStatus.sngLocalChannelTrim[4] = (float)numericUpDownAttnCh4.Value;
                startTrimChangeTimer(4);
            }
        }

        private void numericUpDownVolCh5_ValueChanged(object sender, EventArgs e)
        {
            if (!blnIgnoreChanges)
            {
                csThisConnection.csDeviceStatus.sngLocalChannelTrim[5] = (float)numericUpDownAttnCh5.Value;
                startTrimChangeTimer(5);
            }
        }

        private void numericUpDownVolCh6_ValueChanged(object sender, EventArgs e)
        {
            if (!blnIgnoreChanges)
            {
                csThisConnection.csDeviceStatus.sngLocalChannelTrim[6] = (float)numericUpDownAttnCh6.Value;
                startTrimChangeTimer(6);
            }
        }

        private void numericUpDownVolCh7_ValueChanged(object sender, EventArgs e)
        {
            if (!blnIgnoreChanges)
            {
                csThisConnection.csDeviceStatus.sngLocalChannelTrim[7] = (float)numericUpDownAttnCh7.Value;
                startTrimChangeTimer(7);
            }
        }

        private void numericUpDownVolCh8_ValueChanged(object sender, EventArgs e)
        {
            if (!blnIgnoreChanges)
            {
                csThisConnection.csDeviceStatus.sngLocalChannelTrim[8] = (float)numericUpDownAttnCh8.Value;
                startTrimChangeTimer(8);
            }
        }
        /// <summary>
        /// A muted channel's button turns red and reads "Muted"; an unmuted one is transparent and
        /// reads "Mute". Numbers outside 0 to 8 change nothing.
        /// </summary>
        private void updateMuteButton(Int32 intChannelNo)
        {
            switch (intChannelNo)
            {
                default:
                    break;
                case 0:
                    btnMasterMute.BackColor = csThisConnection.csDeviceStatus.blnChannelMuted[0] ? Color.Red : Color.Transparent;
                    btnMasterMute.Text = csThisConnection.csDeviceStatus.blnChannelMuted[0] ? "Muted" : "Mute";
                    break;
                case 1:
                    btnCh1Mute.BackColor = csThisConnection.csDeviceStatus.blnChannelMuted[1] ? Color.Red : Color.Transparent;
                    btnCh1Mute.Text = csThisConnection.csDeviceStatus.blnChannelMuted[1] ? "Muted" : "Mute";
                    break;
                case 2:
                    btnCh2Mute.BackColor = csThisConnection.csDeviceStatus.blnChannelMuted[2] ? Color.Red : Color.Transparent;
                    btnCh2Mute.Text = csThisConnection.csDeviceStatus.blnChannelMuted[2] ? "Muted" : "Mute";
                    break;
                case 3:
                    btnCh3Mute.BackColor = csThisConnection.csDeviceStatus.blnChannelMuted[3] ? Color.Red : Color.Transparent;
                    btnCh3Mute.Text = csThisConnection.csDeviceStatus.blnChannelMuted[3] ? "Muted" : "Mute";
                    break;
                case 4:
                    btnCh4Mute.BackColor = csThisConnection.csDeviceStatus.blnChannelMuted[4] ? Color.Red : Color.Transparent;
                    btnCh4Mute.Text = csThisConnection.csDeviceStatus.blnChannelMuted[4] ? "Muted" : "Mute";
                    break;
                case 5:
                    btnCh5Mute.BackColor = csThisConnection.csDeviceStatus.blnChannelMuted[5] ? Color.Red : Color.Transparent;
                    btnCh5Mute.Text = csThisConnection.csDeviceStatus.blnChannelMuted[5] ? "Muted" : "Mute";
                    break;
                case 6:
                    btnCh6Mute.BackColor = csThisConnection.csDeviceStatus.blnChannelMuted[6] ? Color.Red : Color.Transparent;
                    btnCh6Mute.Text = csThisConnection.csDeviceStatus.blnChannelMuted[6] ? "Muted" : "Mute";
                    break;
                case 7:
                    btnCh7Mute.BackColor = csThisConnection.csDeviceStatus.blnChannelMuted[7] ? Color.Red : Color.Transparent;
                    btnCh7Mute.Text = csThisConnection.csDeviceStatus.blnChannelMuted[7] ? "Muted" : "Mute";
                    break;
                case 8:
                    btnCh8Mute.BackColor = csThisConnection.csDeviceStatus.blnChannelMuted[8] ? Color.Red : Color.Transparent;
                    btnCh8Mute.Text = csThisConnection.csDeviceStatus.blnChannelMuted[8] ? "Muted" : "Mute";
                    break;
            }
        }
        /// <summary>
        /// Returns false and changes nothing while the external mute indicator is lit; otherwise
        /// flips the stored mute flag and returns true.
        /// </summary>
        private Boolean toggleChannelMute(Int32 intChannelNo)
        {
            if (ledExtMute.Value.AsBoolean)
            {
                MessageBox.Show("Device is externally muted.", "Mute Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            // The flag is flipped before the command is sent, because sendChannelMuteCmd reads
            // this stored value rather than taking it as a parameter.
            csThisConnection.csDeviceStatus.blnChannelMuted[intChannelNo] = !csThisConnection.csDeviceStatus.blnChannelMuted[intChannelNo];
            return true;
        }
        private void sendChannelMuteCmd(Int32 intChannelNo)
        {
            csThisConnection.csEthernetPort.sendSetChannelMute(intChannelNo, csThisConnection.csDeviceStatus.blnChannelMuted[intChannelNo]);
        }

        private void btnMasterMute_Click(object sender, EventArgs e)
        {
            // The command is sent only when the toggle succeeded, so an externally muted device
            // receives no mute command.
            if (toggleChannelMute(0))
            {
                sendChannelMuteCmd(0);
            }
        }

        private void btnCh1Mute_Click(object sender, EventArgs e)
        {
            if (toggleChannelMute(1))
            {
                sendChannelMuteCmd(1);
            }
        }

        private void btnCh2Mute_Click(object sender, EventArgs e)
        {
            if (toggleChannelMute(2))
            {
                sendChannelMuteCmd(2);
            }
        }

        private void btnCh3Mute_Click(object sender, EventArgs e)
        {
            if (toggleChannelMute(3))
            {
                sendChannelMuteCmd(3);
            }
        }

        private void btnCh4Mute_Click(object sender, EventArgs e)
        {
            if (toggleChannelMute(4))
            {
                sendChannelMuteCmd(4);
            }
        }

        private void btnCh5Mute_Click(object sender, EventArgs e)
        {
            if (toggleChannelMute(5))
            {
                sendChannelMuteCmd(5);
            }
        }

        private void btnCh6Mute_Click(object sender, EventArgs e)
        {
            if (toggleChannelMute(6))
            {
                sendChannelMuteCmd(6);
            }
        }

        private void btnCh7Mute_Click(object sender, EventArgs e)
        {
            if (toggleChannelMute(7))
            {
                sendChannelMuteCmd(7);
            }
        }

        private void btnCh8Mute_Click(object sender, EventArgs e)
        {
            if (toggleChannelMute(8))
            {
                sendChannelMuteCmd(8);
            }
        }

        private void btnIdentify_Click(object sender, EventArgs e)
        {
            csThisConnection.csEthernetPort.sendIdentifyCmd();
        }
        /// <summary>
        /// Public so that code outside this form can send the reset without going through the
        /// button.
        /// </summary>
        public void sendResetRemote()
        {
            csThisConnection.csEthernetPort.sendResetRemote();
        }
        private void btnResetRemote_Click(object sender, EventArgs e)
        {
            sendResetRemote();
        }

        private void rbStaticIP_CheckedChanged(object sender, EventArgs e)
        {

        }
        // Enable/disable individual channels
        private void chkChannels_1_2_Disabled_Click(object sender, EventArgs e)
        {
            // Passes only the pair index, 0 to 3 for channels 1-2 through 7-8; the checkbox state
            // itself is not read here.
            csThisConnection.csEthernetPort.sendAmpControl(0);

        }
        private void chkChannels_3_4_Disabled_Click(object sender, EventArgs e)
        {
            csThisConnection.csEthernetPort.sendAmpControl(1);
        }
        private void chkChannels_5_6_Disabled_Click(object sender, EventArgs e)
        {
            csThisConnection.csEthernetPort.sendAmpControl(2);
        }

        private void chkChannels_7_8_Disabled_Click(object sender, EventArgs e)
        {
            csThisConnection.csEthernetPort.sendAmpControl(3);
        }

        private void switchLedDeviceMode_ValueChanged(object sender, Iocomp.Classes.ValueBooleanEventArgs e)
        {
            if (!blnIgnoreChanges)
            {
                // The value is inverted before sending: the switch on sends standby false, and the
                // switch off sends standby true.
                csThisConnection.csEthernetPort.sendSetSystemStandby(!switchLedDeviceMode.Value.AsBoolean);
            }
        }

        private void btnSaveNames_Click(object sender, EventArgs e)
        {
            // The name strings are sent first and the form's name displays are refreshed
            // afterwards.
            csThisConnection.csEthernetPort.sendNameStrings();
            updateNameStringsAfterEdit();
        }


        /// <summary>
        /// Returns the value of the first checked option in the order listed, and NEVER when none
        /// of them is checked.
        /// </summary>
        private AUTOSLEEP_TIME getAutoSleepTimeValue()
        {
            if (rbAutoSleepNever.Checked) return AUTOSLEEP_TIME.NEVER;
            if (rbAutoSleep30Minutes.Checked) return AUTOSLEEP_TIME.THIRTY_MIN;
            if (rbAutoSleep1Hour.Checked) return AUTOSLEEP_TIME.ONE_HOUR;
            if (rbAutoSleep2Hours.Checked) return AUTOSLEEP_TIME.TWO_HOURS;
            return AUTOSLEEP_TIME.NEVER;
        }
        private void rbAutoSleepNever_CheckedChanged(object sender, EventArgs e)
        {
            // A radio button raises CheckedChanged both when it is checked and when it is cleared;
            // testing Checked means only the newly selected button sends, so each selection sends
            // once.
            if ((!blnIgnoreChanges) && (rbAutoSleepNever.Checked))
            {
                csThisConnection.csEthernetPort.sendSetAutoSleepTime((int)getAutoSleepTimeValue());
            }
        }

        private void rbAutoSleep30Minutes_CheckedChanged(object sender, EventArgs e)
        {
            if ((!blnIgnoreChanges) && (rbAutoSleep30Minutes.Checked))
            {
                csThisConnection.csEthernetPort.sendSetAutoSleepTime((int)getAutoSleepTimeValue());
            }
        }

        private void rbAutoSleep1Hour_CheckedChanged(object sender, EventArgs e)
        {
            if ((!blnIgnoreChanges) && (rbAutoSleep1Hour.Checked))
            {
                csThisConnection.csEthernetPort.sendSetAutoSleepTime((int)getAutoSleepTimeValue());
            }
        }

        private void rbAutoSleep2Hours_CheckedChanged(object sender, EventArgs e)
        {
            if ((!blnIgnoreChanges) && (rbAutoSleep2Hours.Checked))
            {
                csThisConnection.csEthernetPort.sendSetAutoSleepTime((int)getAutoSleepTimeValue());
            }
        }

        private void editDoubleSignalThresholdLevel_ValueChanged(object sender, Iocomp.Classes.ValueDoubleEventArgs e)
        {
            if (!blnIgnoreChanges)
            {
                // Sends at once on every change from the user, narrowing the double value to
                // float.
                csThisConnection.csEthernetPort.sendSetSignalThresholdLevel((float)editDoubleSignalThresholdLevel.Value.AsDouble);
            }
        }
        /// <summary>
        /// Returns FOUR_OHMS only when the 4-ohm option is checked; the 8-ohm option or no
        /// selection returns EIGHT_OHMS.
        /// </summary>
        private SPEAKER_IMPENDANCE getSpeakerImpedanceValue()
        {
            if (rb4Ohms.Checked) return SPEAKER_IMPENDANCE.FOUR_OHMS;
            if (rb8Ohms.Checked) return SPEAKER_IMPENDANCE.EIGHT_OHMS;
            return SPEAKER_IMPENDANCE.EIGHT_OHMS;
        }
        private void rb4Ohms_CheckedChanged(object sender, EventArgs e)
        {
            // As with auto-sleep, the Checked test stops the button being cleared from also
            // sending a command.
            if ((!blnIgnoreChanges) && (rb4Ohms.Checked))
            {
                csThisConnection.csEthernetPort.sendSetSpeakerImpedance((int)getSpeakerImpedanceValue());
            }
        }

        private void rb8Ohms_CheckedChanged(object sender, EventArgs e)
        {
            if ((!blnIgnoreChanges) && (rb8Ohms.Checked))
            {
                csThisConnection.csEthernetPort.sendSetSpeakerImpedance((int)getSpeakerImpedanceValue());
            }
        }
    }
}
