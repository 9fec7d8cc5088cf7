/*
 * Handles the device status form's setup and event-log controls: power allocation checks and
 * saves, device model, network settings, clock, thresholds, load tests, firmware and debug
 * requests, and showing event-log records. Button and value-change handlers read the form controls
 * and send commands through csThisConnection.csEthernetPort. Handlers driven by value changes do
 * nothing while blnIgnoreChanges is set, so values loaded into controls by code are not sent back
 * to the device. Several public methods may be called from a thread other than the UI thread, so
 * each checks InvokeRequired and re-queues itself on the UI thread with BeginInvoke before
 * touching controls. A log download empties the grid and asks the port to begin, and records are
 * then appended one at a time through displayEventRecord.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.IO;

namespace DorbeVan
{
    public partial class FormDeviceStatus : Form
    {
        //--------------------------------------------------------------
        //
        //   btnSaveLZPowerAllocation_Click
        //
        //   
        private void btnSaveLZPowerAllocation_Click(object sender, EventArgs e)
        {
            // Channels 1 to 4 and channels 5 to 8 are each checked against the same limit,
            // clsDeviceInfo.MAX_POWER_ALLOCATION, and nothing is sent if either group is over it.
            // Every combo box must have a selection, because a SelectedIndex of -1 makes the Items
            // lookup throw. For example, selections of 100, 100, 50 and 25 add up to 275, and the
            // save goes ahead only if 275 is not greater than the limit.
            if ( (Convert.ToSingle(this.cbLZCh1PwrAllocation.Items[this.cbLZCh1PwrAllocation.SelectedIndex]) +
                  Convert.ToSingle(this.cbLZCh2PwrAllocation.Items[this.cbLZCh2PwrAllocation.SelectedIndex]) +
                  Convert.ToSingle(this.cbLZCh3PwrAllocation.Items[this.cbLZCh3PwrAllocation.SelectedIndex]) +
                  Convert.ToSingle(this.cbLZCh4PwrAllocation.Items[this.cbLZCh4PwrAllocation.SelectedIndex])) > clsDeviceInfo.MAX_POWER_ALLOCATION)
            {
                // Group one is reported first. When both groups are over the limit, only this
                // message appears, because group two is checked only after group one passes.
                displayMessageBox(string.Format("The maximum power for channels 1 through 4 cannot exceed {0} watts", clsDeviceInfo.MAX_POWER_ALLOCATION),
                       "Power Allocation Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if ( (Convert.ToSingle(this.cbLZCh5PwrAllocation.Items[this.cbLZCh5PwrAllocation.SelectedIndex]) +
                       Convert.ToSingle(this.cbLZCh6PwrAllocation.Items[this.cbLZCh6PwrAllocation.SelectedIndex]) +
                       Convert.ToSingle(this.cbLZCh7PwrAllocation.Items[this.cbLZCh7PwrAllocation.SelectedIndex]) +
                       Convert.ToSingle(this.cbLZCh8PwrAllocation.Items[this.cbLZCh8PwrAllocation.SelectedIndex])) > clsDeviceInfo.MAX_POWER_ALLOCATION)
            {
                // This is reached only when channels 1 to 4 are within the limit, so it reports
                // group two on its own.
                displayMessageBox(string.Format("The maximum power for channels 5 through 8 cannot exceed {0} watts", clsDeviceInfo.MAX_POWER_ALLOCATION),
                       "Power Allocation Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {  //-------------------------------------
               //--    LZ power allocations okay    --
               //-------------------------------------   
                this.csThisConnection.csEthernetPort.sendSetPowerAllocation_Model_LZ();
            }
        }

        //--------------------------------------------------------------
        //
        //   updateLZGroup1TotalWatts
        //
        //   
        private void updateLZGroup1TotalWatts()
        {
            // The sum is built the same way as the save check, so the total shown in red matches
            // what a save would reject. The float item values are added into a double.
            double dblTotalWatts = 0;
            dblTotalWatts += Convert.ToSingle(this.cbLZCh1PwrAllocation.Items[this.cbLZCh1PwrAllocation.SelectedIndex]);
            dblTotalWatts += Convert.ToSingle(this.cbLZCh2PwrAllocation.Items[this.cbLZCh2PwrAllocation.SelectedIndex]);
            dblTotalWatts += Convert.ToSingle(this.cbLZCh3PwrAllocation.Items[this.cbLZCh3PwrAllocation.SelectedIndex]);
            dblTotalWatts += Convert.ToSingle(this.cbLZCh4PwrAllocation.Items[this.cbLZCh4PwrAllocation.SelectedIndex]);

            // The comparison is a strict greater-than, the same as the save check. A total exactly
            // equal to the limit therefore stays black and can be saved.
            this.displayDoubleGroup1Total.BackColor = (dblTotalWatts > clsDeviceInfo.MAX_POWER_ALLOCATION) ? Color.Red : Color.Black;
            // The display shows the raw sum even when it is over the limit, so the user can see by
            // how much.
            this.displayDoubleGroup1Total.Value.AsDouble = dblTotalWatts;
        }

        //--------------------------------------------------------------
        //
        //   updateLZGroup2TotalWatts
        //
        //   
        private void updateLZGroup2TotalWatts()
        {
            // This is the same calculation as group one, but for channels 5 to 8 and their own
            // total display.
            double dblTotalWatts = 0;
            dblTotalWatts += Convert.ToSingle(this.cbLZCh5PwrAllocation.Items[this.cbLZCh5PwrAllocation.SelectedIndex]);
            dblTotalWatts += Convert.ToSingle(this.cbLZCh6PwrAllocation.Items[this.cbLZCh6PwrAllocation.SelectedIndex]);
            dblTotalWatts += Convert.ToSingle(this.cbLZCh7PwrAllocation.Items[this.cbLZCh7PwrAllocation.SelectedIndex]);
            dblTotalWatts += Convert.ToSingle(this.cbLZCh8PwrAllocation.Items[this.cbLZCh8PwrAllocation.SelectedIndex]);

            // Red marks a total that btnSaveLZPowerAllocation_Click would refuse for channels 5 to
            // 8.
            this.displayDoubleGroup2Total.BackColor = (dblTotalWatts > clsDeviceInfo.MAX_POWER_ALLOCATION) ? Color.Red : Color.Black;
            this.displayDoubleGroup2Total.Value.AsDouble = dblTotalWatts;
        }

        //--------------------------------------------------------------
        //
        //   cbLZCh1PwrAllocation_SelectedIndexChanged
        //
        //   
        private void cbLZCh1PwrAllocation_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Channels 1 to 4 all feed the group one total. The update is skipped while
            // blnIgnoreChanges is set, so filling the boxes from code does not recompute the total
            // after every single change.
            if (!this.blnIgnoreChanges) updateLZGroup1TotalWatts();
        }

        //--------------------------------------------------------------
        //
        //   cbLZCh2PwrAllocation_SelectedIndexChanged
        //
        //   
        private void cbLZCh2PwrAllocation_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same as channel 1. Any change in group one recomputes the whole four-channel sum,
            // not just this channel.
            if (!this.blnIgnoreChanges) updateLZGroup1TotalWatts();
        }

        //--------------------------------------------------------------
        //
        //   cbLZCh3PwrAllocation_SelectedIndexChanged
        //
        //   
        private void cbLZCh3PwrAllocation_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same as channel 1, recomputing the group one sum.
            if (!this.blnIgnoreChanges) updateLZGroup1TotalWatts();
        }

        //--------------------------------------------------------------
        //
        //   cbLZCh4PwrAllocation_SelectedIndexChanged
        //
        //   
        private void cbLZCh4PwrAllocation_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same as channel 1, recomputing the group one sum.
            if (!this.blnIgnoreChanges) updateLZGroup1TotalWatts();
        }

        //--------------------------------------------------------------
        //
        //   cbLZCh5PwrAllocation_SelectedIndexChanged
        //
        //   
        private void cbLZCh5PwrAllocation_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Channels 5 to 8 feed the group two total, with the same blnIgnoreChanges guard as
            // group one.
            if (!this.blnIgnoreChanges) updateLZGroup2TotalWatts();
        }

        //--------------------------------------------------------------
        //
        //   cbLZCh6PwrAllocation_SelectedIndexChanged
        //
        //   
        private void cbLZCh6PwrAllocation_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same as channel 5, recomputing the group two sum.
            if (!this.blnIgnoreChanges) updateLZGroup2TotalWatts();
        }

        //--------------------------------------------------------------
        //
        //   cbLZCh7PwrAllocation_SelectedIndexChanged
        //
        //   
        private void cbLZCh7PwrAllocation_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same as channel 5, recomputing the group two sum.
            if (!this.blnIgnoreChanges) updateLZGroup2TotalWatts();
        }

        //--------------------------------------------------------------
        //
        //   cbLZCh8PwrAllocation_SelectedIndexChanged
        //
        //   
        private void cbLZCh8PwrAllocation_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same as channel 5, recomputing the group two sum.
            if (!this.blnIgnoreChanges) updateLZGroup2TotalWatts();
        }

        //--------------------------------------------------------------
        //
        //   updateMXZTotalWatts
        //
        //   
        private void updateMXZTotalWatts()
        {
            // For the MXZ layout only channels 7 and 8 are summed, checked against the same
            // MAX_POWER_ALLOCATION limit the LZ groups use.
            double dblTotalWatts = 0;
            dblTotalWatts += Convert.ToSingle(this.cbMXZCh7PwrAllocation.Items[this.cbMXZCh7PwrAllocation.SelectedIndex]);
            dblTotalWatts += Convert.ToSingle(this.cbMXZCh8PwrAllocation.Items[this.cbMXZCh8PwrAllocation.SelectedIndex]);

            // Red and black follow the same strict greater-than rule as
            // btnSaveMXZPowerAllocation_Click, so the colour predicts whether a save will be
            // refused.
            this.displayDoubleMXZPowerTotal.BackColor = (dblTotalWatts > clsDeviceInfo.MAX_POWER_ALLOCATION) ? Color.Red : Color.Black;
            this.displayDoubleMXZPowerTotal.Value.AsDouble = dblTotalWatts;
        }

        //--------------------------------------------------------------
        //
        //   cbMXZCh7PwrAllocation_SelectedIndexChanged
        //
        //   
        private void cbMXZCh7PwrAllocation_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Either MXZ channel change recomputes the two-channel total, unless blnIgnoreChanges
            // is set.
            if (!this.blnIgnoreChanges) updateMXZTotalWatts();
        }

        //--------------------------------------------------------------
        //
        //   cbMXZCh8PwrAllocation_SelectedIndexChanged
        //
        //   
        private void cbMXZCh8PwrAllocation_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same as channel 7.
            if (!this.blnIgnoreChanges) updateMXZTotalWatts();
        }

        //--------------------------------------------------------------
        //
        //   btnSaveMXZPowerAllocation_Click
        //
        //   
        private void btnSaveMXZPowerAllocation_Click(object sender, EventArgs e)
        {
            // Only two channels are summed here. A SelectedIndex of -1 in either box throws before
            // the comparison is made.
            if ( (Convert.ToSingle(this.cbMXZCh7PwrAllocation.Items[this.cbMXZCh7PwrAllocation.SelectedIndex]) +
                  Convert.ToSingle(this.cbMXZCh8PwrAllocation.Items[this.cbMXZCh8PwrAllocation.SelectedIndex])  ) > clsDeviceInfo.MAX_POWER_ALLOCATION)
            {
                // When the sum is over the limit, only the message is shown and no allocation is
                // sent.
                displayMessageBox(string.Format("The maximum power for channels 7 and 8 cannot exceed {0} watts", clsDeviceInfo.MAX_POWER_ALLOCATION),
                       "Power Allocation Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {  //-------------------------------------
               //--    MXZ power allocations okay   --
               //-------------------------------------   
                this.csThisConnection.csEthernetPort.sendSetPowerAllocation_Model_MXZ();
            }
        }

        //--------------------------------------------------------------
        //
        //   btnSaveMC850Model_Click
        //
        //   
        private void btnSaveMC850Model_Click(object sender, EventArgs e)
        {
            // The radio buttons are tested in the order LZ, CV, MXZ, and if none is checked
            // nothing happens. For the chosen model the command is sent first, and then the local
            // voltage switch and power allocation displays are set to match, without waiting for
            // any reply from the device.
            if (this.rbLZ_D.Checked)
            {
                this.csThisConnection.csEthernetPort.sendDeviceModel(clsDeviceInfo.MC850_MODELS.LZ_D);
                displayVoltageSelectSwitch(clsDeviceInfo.MC850_MODELS.LZ_D);
                updatePwrAllocationDisplay(clsDeviceInfo.MC850_MODELS.LZ_D);
            }
            else if (this.rbCV_D.Checked)
            {
                this.csThisConnection.csEthernetPort.sendDeviceModel(clsDeviceInfo.MC850_MODELS.CV_D);
                displayVoltageSelectSwitch(clsDeviceInfo.MC850_MODELS.CV_D);
                updatePwrAllocationDisplay(clsDeviceInfo.MC850_MODELS.CV_D);
            }
            else if (this.rbMXZ_D.Checked)
            {
                this.csThisConnection.csEthernetPort.sendDeviceModel(clsDeviceInfo.MC850_MODELS.MXZ_D);
                displayVoltageSelectSwitch(clsDeviceInfo.MC850_MODELS.MXZ_D);
                updatePwrAllocationDisplay(clsDeviceInfo.MC850_MODELS.MXZ_D);
            }
        }

        //--------------------------------------------------------------
        //
        //   processDebugData
        //
        //   
        public bool processDebugData(byte[] bytDebugData, int intStartingIndex, int intDataLength)
        {
            // Writes intDataLength bytes of bytDebugData, starting at intStartingIndex, to a new
            // text file with one tab-separated row per byte. It returns true only after every row
            // has been written and flushed. Any exception, such as a missing folder or an
            // out-of-range index, is shown in a message box and the method returns false.
            FileStream csDebugFile = null;
            StreamWriter csDebugWriter = null;
            bool blnRetVal = false;
            // The folder must already exist, because FileStream creates the file but not the
            // folders above it.
            string strDebugFileName = "C:\\SytatoAudio\\MC850\\DebugFiles\\";
            // Commas in the long date become spaces, and colons in the short time become
            // underscores, because Windows file names cannot hold colons. For example, a short
            // time of 3:45 PM becomes "3_45 PM". Two dumps taken in the same minute get the same
            // name, and FileMode.Create overwrites the earlier file.
            string strDate = DateTime.Now.ToLongDateString().Replace(',', ' ');
            string strTime = DateTime.Now.ToShortTimeString().Replace(':', '_');

            strDebugFileName += (strDate + " " + strTime + ".txt");
            //-------------------------
            //-- open the debug file --
            try
            {
                csDebugFile = new FileStream(strDebugFileName, FileMode.Create);
                csDebugWriter = new StreamWriter(csDebugFile);
                // The header names the four columns that each row below fills in the same order.
                csDebugWriter.WriteLine("Byte\tHex\tDec\tASCII");
                // This writes intDataLength bytes starting at intStartingIndex. The range must lie
                // inside bytDebugData, or the index exception lands in the catch after a partial
                // file has been written. Rows are numbered from 1. For example, byte 0x41 as the
                // first byte gives "1  0x41   65  A".
                for (int i = 0; i < intDataLength; i++)
                {
                    // The {2,3} format right-aligns the decimal value in three places. The char
                    // cast writes control bytes as raw characters in the last column.
                    csDebugWriter.WriteLine(string.Format("{0}\t0x{1:X02}\t{2,3}\t{3}", (i + 1), bytDebugData[intStartingIndex + i], bytDebugData[intStartingIndex + i], (char)bytDebugData[intStartingIndex + i]));
                }
                // blnRetVal is set only after this flush, so a failure while writing any row
                // leaves it false.
                csDebugWriter.Flush();
                blnRetVal = true;
                // The success message is shown while the file is still open. Closing happens in
                // the finally block after the user dismisses the message.
                displayMessageBox(string.Format("Debug data stored in: {0}", strDebugFileName), "Store Debug Data", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            catch (Exception err)
            {
                // Unlike the success path, errors go straight to MessageBox.Show, and the method
                // still returns false.
                MessageBox.Show(err.Message, "Write Debug Data", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            finally
            {
                // The writer and the stream are closed whether the write succeeded or failed, so
                // the file handle is not left open.
                if (csDebugWriter != null) csDebugWriter.Close();
                if (csDebugFile != null) csDebugFile.Close();
            }

            return blnRetVal;
        }

        //--------------------------------------------------------------
        //
        //   btnSaveIPAddress_Click
        //
        //   
        private void btnSaveIPAddress_Click(object sender, EventArgs e)
        {
            // With a static address, all three fields must be filled before anything is sent. A
            // control text of just "..." counts as an empty entry. The fields are checked in order
            // (address, mask, gateway), and only the first missing one is reported.
            if (this.rbStaticIP.Checked)
            {// user wants a static IP address
                if ("..." == this.ipAddressControlIPAddress.Text)
                {
                    displayMessageBox("You must enter an IP address", "Data Required", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else if ("..." == this.ipAddressControlSubnetMask.Text)
                {
                    displayMessageBox("You must enter a subnet mask", "Data Required", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else if ("..." == this.ipAddressControlDefaultGateway.Text)
                {
                    displayMessageBox("You must enter an gateway address", "Data Required", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    // The Checked flag passed here is always true, because this branch runs only
                    // for a static address.
                    this.csThisConnection.csEthernetPort.sendStaticIPInfo(this.rbStaticIP.Checked, this.ipAddressControlIPAddress.Text, 
                        this.ipAddressControlSubnetMask.Text, this.ipAddressControlDefaultGateway.Text);
                }
            }
            else
            {
                // Without a static address the flag is false, and the three texts are sent
                // unchecked, whatever they hold.
                this.csThisConnection.csEthernetPort.sendStaticIPInfo(this.rbStaticIP.Checked, this.ipAddressControlIPAddress.Text,
                        this.ipAddressControlSubnetMask.Text, this.ipAddressControlDefaultGateway.Text);
            }
        }

        //-------------------------------------------------------
        //
        //   btnGetRTC_Click
        //
        //
        private void btnGetRTC_Click(object sender, EventArgs e)
        {
            this.displayStringRTC.Value.AsString = string.Empty;        // wait for new value to be read from device
            // The call's result is not used here. RTC stays empty until its value is set again.
            this.csThisConnection.csEthernetPort.getClock();    // get device clock
        }

        //-------------------------------------------------------
        //
        //   getEventDescription
        //
        //
        private string getEventDescription(LOG_EVENT csEventRecord)
        {
            // Builds a readable description from the record's type byte and data bytes. The six
            // system and load-test types at the top of the switch have no details and return the
            // empty string.
            string strDescription = string.Empty;
            try
            {
                if (this.InvokeRequired)
                {
                    this.BeginInvoke(new MethodInvoker(() => getEventDescription(csEventRecord)));
                }
                else
                {
                    // bytEventType is matched against EVENT_TYPES values cast to byte. Any value
                    // without a case gives "Unknown event type".
                    switch (csEventRecord.bytEventType)
                    {
                        case (byte)EVENT_TYPES.SYSTEM_POWER_UP: break;
                        case (byte)EVENT_TYPES.SYSTEM_SET_TO_BOOTLOADER_MODE: break;
                        case (byte)EVENT_TYPES.SYSTEM_CLOCK_SET: break;
                        case (byte)EVENT_TYPES.LOAD_TEST_BASELINE_VALUES_SET: break;
                        case (byte)EVENT_TYPES.LOAD_TEST_REFERENCE_VALUES_SET: break;
                        case (byte)EVENT_TYPES.LOAD_TEST_PERFORMED: break;
                        // Data byte 1 is printed before byte 0, each as two digits. For example,
                        // data [1]=2 and [0]=7 gives "Firmware updated to: 02.07".
                        case (byte)EVENT_TYPES.FIRMWARE_UPDATE: strDescription = string.Format("Firmware updated to: {0:D2}.{1:D2}", csEventRecord.bytEventData[1], csEventRecord.bytEventData[0]); break;
                        // Data byte 0 picks the channel pair: 0 is "1 & 2" and 3 is "7 & 8", and
                        // any value above 3 gives "0 & 0 ". Data byte 1 equal to 1 means occurred,
                        // and any other value means cleared. For example, data 2,1 gives "Channels
                        // 5 & 6 Overtemp warning occurred".
                        case (byte)EVENT_TYPES.AMP_OVERTEMP_WARNING:
                            strDescription = "Channels ";
                            switch(csEventRecord.bytEventData[0])
                            {
                                case 0: strDescription += "1 & 2 "; break;
                                case 1: strDescription += "3 & 4 "; break;
                                case 2: strDescription += "5 & 6 "; break;
                                case 3: strDescription += "7 & 8 "; break;
                                default: strDescription += "0 & 0 "; break;
                            }
                            strDescription += "Overtemp warning ";
                            strDescription += (1 == csEventRecord.bytEventData[1]) ? "occurred" : " cleared"; break;
                        // This follows the same pair and occurred or cleared rules as the overtemp
                        // warning, with "Overtemp shutdown" as the text.
                        case (byte)EVENT_TYPES.AMP_OVERTEMP_SHUTDOWN:
                            strDescription = "Channels ";
                            switch(csEventRecord.bytEventData[0])
                            {
                                case 0: strDescription += "1 & 2 "; break;
                                case 1: strDescription += "3 & 4 "; break;
                                case 2: strDescription += "5 & 6 "; break;
                                case 3: strDescription += "7 & 8 "; break;
                                default: strDescription += "0 & 0 "; break;
                            }
                            strDescription += "Overtemp shutdown ";
                            strDescription+= ((1 == csEventRecord.bytEventData[1]) ? "occurred" : " cleared"); break;
                        // This follows the same pair and occurred or cleared rules, with "Overload
                        // shutdown" as the text.
                        case (byte)EVENT_TYPES.AMP_OVERLOAD_SHUTDOWN:
                            strDescription = "Channels ";
                            switch(csEventRecord.bytEventData[0])
                            {
                                case 0: strDescription += "1 & 2 "; break;
                                case 1: strDescription += "3 & 4 "; break;
                                case 2: strDescription += "5 & 6 "; break;
                                case 3: strDescription += "7 & 8 "; break;
                                default: strDescription += "0 & 0 "; break;
                            }
                            strDescription += "Overload shutdown ";
                            strDescription += ((1 == csEventRecord.bytEventData[1]) ? "occurred" : " cleared"); break;
                        // Only a data byte 0 of exactly 1 reads as STANDBY, and every other value
                        // reads as ON.
                        case (byte)EVENT_TYPES.STANDBY_STATUS_CHANGE: strDescription = string.Format("System set to: {0}", ((1 == csEventRecord.bytEventData[0]) ? "STANDBY" : "ON")); break;
                        // The pair is chosen as in the overtemp cases, but the state test is
                        // reversed. A data byte 1 of 0 means disabled, and any nonzero value means
                        // enabled.
                        case (byte)EVENT_TYPES.CHANNEL_PAIR_ENABLE_CHANGE:
                            strDescription = "Channels ";
                            switch (csEventRecord.bytEventData[0])
                            {
                                case 0: strDescription += "1 & 2 "; break;
                                case 1: strDescription += "3 & 4 "; break;
                                case 2: strDescription += "5 & 6 "; break;
                                case 3: strDescription += "7 & 8 "; break;
                                default: strDescription += "0 & 0 "; break;
                            }
                            strDescription += ((0 == csEventRecord.bytEventData[1]) ? "disabled" : "enabled"); break;
                        // Data byte 0 of 0 means the amp, and any other value means the MCU. Data
                        // byte 1 of 0 means cleared. Bytes 2 to 5 hold a float read by
                        // BitConverter in the host's byte order, so the data must be at least six
                        // bytes long or ToSingle throws into the catch. F1 keeps one decimal, so
                        // 65.04 gives "Amp overtemp warning occurred: 65.0".
                        case (byte)EVENT_TYPES.SYSTEM_OVERTEMP_WARNING:
                            strDescription = (0 == csEventRecord.bytEventData[0]) ? "Amp overtemp " : "MCU overtemp ";
                            strDescription += "warning ";
                            strDescription += (0 == csEventRecord.bytEventData[1]) ? "cleared: " : "occurred: ";
                            Single sngTemperature = BitConverter.ToSingle(csEventRecord.bytEventData, 2);
                            strDescription += sngTemperature.ToString("F1"); break;
                        case (byte)EVENT_TYPES.SYSTEM_OVERTEMP_SHUTDOWN: 
                            strDescription = (0 == csEventRecord.bytEventData[0]) ? "Amp overtemp " : "MCU overtemp ";
                            strDescription += "shutdown ";
                            strDescription += (0 == csEventRecord.bytEventData[1]) ? "cleared: " : "occurred: ";
                            // sngTemperature is reused from the previous case, because all switch
                            // sections share one scope. It is assigned fresh here before use.
                            sngTemperature = BitConverter.ToSingle(csEventRecord.bytEventData, 2);
                            strDescription += sngTemperature.ToString("F1"); break;
                        default: strDescription = "Unknown event type"; break;
                    }
                }
            }
            catch (Exception err)
            {
                // After an error, such as a short data array, the message is shown and any partly
                // built text is returned.
                MessageBox.Show(err.Message, "Get Event Description", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            return strDescription;
        }

        //----------------------------------------
        //
        //   displayEventRecord
        //
        //
        public void displayEventRecord(LOG_EVENT csEventRecord)
        {
            // Appends one record to the end of the event-log grid as three cells: time, type and
            // description.
            try
            {
                if (this.InvokeRequired)
                {
                    this.BeginInvoke(new MethodInvoker(() => displayEventRecord(csEventRecord)));
                }
                else
                {
                    int intColumn = 0;
                    // The new row's index is the current row count, so records appear in the order
                    // they arrive.
                    int intRow = this.fpSpreadEventLog.ActiveSheet.RowCount;

                    this.fpSpreadEventLog.ActiveSheet.AddRows(intRow, 1);
                    // The year field holds years past 2000, so 2000 is added. All fields are
                    // zero-padded into month/day/year hour:minute:second.
                    this.fpSpreadEventLog.ActiveSheet.Cells[intRow, intColumn++].Value = string.Format("{0:D2}/{1:D2}/{2:D4} {3:D2}:{4:D2}:{5:D2}", csEventRecord.stEventTime.intMonth,
                        csEventRecord.stEventTime.intDay, csEventRecord.stEventTime.intYear + 2000, csEventRecord.stEventTime.intHour, csEventRecord.stEventTime.intMinute,
                        csEventRecord.stEventTime.intSecond);  // time
                    // The type is the enum name with underscores turned into spaces, so
                    // AMP_OVERLOAD_SHUTDOWN shows as "AMP OVERLOAD SHUTDOWN". A byte with no
                    // matching name shows as its number.
                    this.fpSpreadEventLog.ActiveSheet.Cells[intRow, intColumn++].Value = ((EVENT_TYPES)csEventRecord.bytEventType).ToString().Replace('_', ' '); // event type
                    // intColumn has already moved past the type column, so intColumn - 1 resizes
                    // that column to fit its widest entry after each new row.
                    this.fpSpreadEventLog.ActiveSheet.Columns[intColumn - 1].Width = this.fpSpreadEventLog.ActiveSheet.Columns[intColumn-1].GetPreferredWidth();
                    // This runs on the UI thread, so getEventDescription goes straight to its
                    // switch.
                    this.fpSpreadEventLog.ActiveSheet.Cells[intRow, intColumn++].Value = getEventDescription(csEventRecord);   // event description

                    // The code treats the viewport's preferred height as a number of rows. For
                    // example, 30 rows with 20 visible sets the top row to 10, which keeps the
                    // newest 20 rows in view.
                    if (this.fpSpreadEventLog.ActiveSheet.RowCount > this.fpSpreadEventLog.GetViewportPreferredHeight(0))
                    {   // scroll the log if lines go beyond the viewable number of rows
                        this.fpSpreadEventLog.SetViewportTopRow(0, this.fpSpreadEventLog.ActiveSheet.RowCount - this.fpSpreadEventLog.GetViewportPreferredHeight(0));
                    }
                }
            }
            catch (Exception err)
            {
                // A failure in any cell is reported, and the rows added so far stay in the grid.
                MessageBox.Show(err.Message, "Display Event Record", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        //----------------------------------------
        //
        //   updateEventLogDownloadStatus
        //
        //
        public void updateEventLogDownloadStatus(bool blnStatus, string strStatusText)
        {
            // True shows the label with strStatusText and a wait cursor. False hides the label and
            // restores the default cursor, and strStatusText is then ignored.
            try
            {
                if (this.InvokeRequired)
                {
                    this.BeginInvoke(new MethodInvoker(() => updateEventLogDownloadStatus(blnStatus, strStatusText)));
                }
                else
                {
                    if (blnStatus)
                    {
                        // The text is set before the label is made visible, so the label appears
                        // with the new status.
                        this.lblEventLogDownloadStatus.Text = strStatusText;
                        this.lblEventLogDownloadStatus.Visible = true;
                        this.Cursor = Cursors.WaitCursor;
                    }
                    else
                    {
                        this.lblEventLogDownloadStatus.Visible = false;
                        this.Cursor = Cursors.Default;
                    }
                }
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "Update Event Log Download Status", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        //----------------------------------------
        //
        //   displayWaitCursor
        //
        //
        public void displayWaitCursor(bool blnWaitCursor)
        {
            // Sets only the form cursor and leaves the download label as it is.
            try
            {
                if (this.InvokeRequired)
                {
                    this.BeginInvoke(new MethodInvoker(() => displayWaitCursor(blnWaitCursor)));
                }
                else
                {
                    if(blnWaitCursor)
                    {
                        this.Cursor = Cursors.WaitCursor;
                    }
                    else
                    {
                        this.Cursor = Cursors.Default;
                    }
                }
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "Display Wait Cursor", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Only forwards the request to the port and touches no control, so it has no
        /// InvokeRequired check.
        /// </summary>
        public void getNextEventRecord()
        {
            this.csThisConnection.csEthernetPort.getNextEventRecord();
        }

        //----------------------------------------
        //
        //   cleanupEventLogUploadScreen
        //
        //
        public void cleanupEventLogUploadScreen()
        {
            // Leaves the form in the same state as updateEventLogDownloadStatus(false, ...):
            // default cursor and hidden label.
            try
            {
                if (this.InvokeRequired)
                {
                    this.BeginInvoke(new MethodInvoker(() => cleanupEventLogUploadScreen()));
                }
                else
                {
                    this.Cursor = Cursors.Default;
                    this.lblEventLogDownloadStatus.Visible = false;
                }
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "Cleanup Event Log Upload Screen", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        //-------------------------------------------------------
        //
        //   btnDownloadEventLog_Click
        //
        //
        private void btnDownloadEventLog_Click(object sender, EventArgs e)
        {
            // The grid is emptied before the download starts, so displayEventRecord appends the
            // downloaded records from row 0.
            this.fpSpreadEventLog.ActiveSheet.RowCount = 0; // clear event log
            this.csThisConnection.csEthernetPort.beginDownloadEventLog();
        }
        //-------------------------------------------------------
        //
        //   btnPrintEventLog_Click
        //
        //
        private void btnPrintEventLog_Click(object sender, EventArgs e)
        {
            // An empty log prints nothing and shows no message.
            if (this.fpSpreadEventLog.ActiveSheet.RowCount > 0)
            {
                // These rules fit columns to their contents, switch to landscape, and allow the
                // sheet to be scaled down to fit the page.
                FarPoint.Win.Spread.SmartPrintRulesCollection smartPrintRules = new FarPoint.Win.Spread.SmartPrintRulesCollection();
                smartPrintRules.Add(new FarPoint.Win.Spread.BestFitColumnRule(FarPoint.Win.Spread.ResetOption.None));
                smartPrintRules.Add(new FarPoint.Win.Spread.LandscapeRule(FarPoint.Win.Spread.ResetOption.None));
                smartPrintRules.Add(new FarPoint.Win.Spread.ScaleRule(FarPoint.Win.Spread.ResetOption.All, 1f, 0.4f, 0.2f));
                FarPoint.Win.Spread.PrintInfo print = new FarPoint.Win.Spread.PrintInfo();
                print.SmartPrintRules = smartPrintRules;
                print.UseSmartPrint = true;
                print.ShowPrintDialog = true;
                // The slash codes are the spreadsheet control's print codes for alignment, page
                // number, page count, date and time. The header centres the device name.
                print.Header = "/c" + "MC850 Event Log: " + this.displayStringDeviceName.Value.AsString;
                print.Footer = "/l Page /p of /pc " + "/rPrinted: /ds /ts";
                print.JobName = "MC850 Event Log";
                // ShowPrintDialog lets the user pick a printer or cancel before sheet 0 is
                // printed.
                this.fpSpreadEventLog.Sheets[0].PrintInfo = print;
                this.fpSpreadEventLog.PrintSheet(0);
            }
        }

        //-------------------------------------------------------
        //
        //   btnSaveEventLog_Click
        //
        //
        private void btnSaveEventLog_Click(object sender, EventArgs e)
        {
            // An empty log is not saved and no message is shown.
            if (this.fpSpreadEventLog.ActiveSheet.RowCount > 0)
            {
                // The file name includes the device name and the current date and time, with
                // commas, colons and the characters a file name cannot hold replaced, so the file
                // stays in its folder. The folder must already exist.
                string strPath = "C:\\SytatoAudio\\MC850\\EventLogFiles\\Device ";
                // For example, a device name of "Amp/Left" becomes "Amp_Left", because "/" is one
                // of the characters split out.
                strPath += string.Join("_", this.displayStringDeviceName.Value.AsString.Split(Path.GetInvalidFileNameChars()));
                string strDate = DateTime.Now.ToLongDateString().Replace(',', ' ');
                string strTime = DateTime.Now.ToShortTimeString().Replace(':', '_');
                // Date and time are cleaned the same way as in processDebugData, so saves made in
                // the same minute share a name.
                strPath += (" Event Log " + strDate + " " + strTime + ".xls");

                this.fpSpreadEventLog.Sheets[0].Protect = false; // allow selects
                this.fpSpreadEventLog.SaveExcel(strPath, FarPoint.Excel.ExcelSaveFlags.NoFormulas | FarPoint.Excel.ExcelSaveFlags.SaveCustomColumnHeaders);
                this.fpSpreadEventLog.Sheets[0].Protect = true; // prevent user changes
                // The message is reached only if SaveExcel returns without throwing.
                MessageBox.Show("Event log saved to " + strPath, "Save Event Log", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        //-------------------------------------------------------
        //
        //   btnClearEventLog_Click
        //
        //
        private void btnClearEventLog_Click(object sender, EventArgs e)
        {
            // Both the local grid and the device log are cleared only on OK. Cancel leaves both
            // untouched.
            if(DialogResult.OK == MessageBox.Show("This will clear the event log in the device.", "Are You Sure", MessageBoxButtons.OKCancel, MessageBoxIcon.Question))
            {
                this.fpSpreadEventLog.ActiveSheet.RowCount = 0; // clear log
                this.csThisConnection.csEthernetPort.eraseEventLog();   // clear log in device
            }
        }

        //-------------------------------------------------------
        //
        //   editDoubleOvertempWarningThreshold_ValueChanged
        //
        //
        private void editDoubleOvertempWarningThreshold_ValueChanged(object sender, Iocomp.Classes.ValueDoubleEventArgs e)
        {
            // Each change, unless blnIgnoreChanges is set, sends the new warning threshold as a
            // float and then redraws the gauge's colour regions to match.
            if (!this.blnIgnoreChanges)
            {
                this.csThisConnection.csEthernetPort.sendSetOvertempWarningThreshold((float)(this.editDoubleOvertempWarningThreshold.Value.AsDouble));    // send new threshold to device
                UpdateTempGaugeColorRegions();
            }
        }

        //-------------------------------------------------------
        //
        //   editDoubleOvertempShutdownThreshold_ValueChanged
        //
        //
        private void editDoubleOvertempShutdownThreshold_ValueChanged(object sender, Iocomp.Classes.ValueDoubleEventArgs e)
        {
            // Same as the warning threshold, but for the shutdown threshold.
            if (!this.blnIgnoreChanges)
            {
                this.csThisConnection.csEthernetPort.sendSetOvertempShutdownThreshold((float)(this.editDoubleOvertempShutdownThreshold.Value.AsDouble));    // send new threshold to device
                UpdateTempGaugeColorRegions();
            }
        }

        //-------------------------------------------------------
        //
        //   clearLoadTestDisplay
        //
        //
        private void clearLoadTestDisplay()
        {
            // Clears data in every row from column 1 onward, leaving column 0 as it is. The final
            // true clears data only, so the back colours of column 1 are reset separately in the
            // loop below.
            this.fpSpreadLoadTestResults.ActiveSheet.ClearRange(0, 1, this.fpSpreadLoadTestResults.ActiveSheet.RowCount, this.fpSpreadLoadTestResults.ActiveSheet.ColumnCount - 1, true);
            // The reference timestamp is cleared along with the results, so no value from an
            // earlier test is left showing.
            this.displayStringReferenceValuesTimestamp.Value.AsString = string.Empty;

            for (int i = 0; i < this.fpSpreadLoadTestResults.ActiveSheet.RowCount; i++)
            {
                this.fpSpreadLoadTestResults.ActiveSheet.Cells[i, 1].ResetBackColor();
            }
        }

        //-------------------------------------------------------
        //
        //   btnLoadTest_Click
        //
        //
        private void btnLoadTest_Click(object sender, EventArgs e)
        {
            // The old results are cleared before the request is sent, and the current
            // change-notification threshold goes with the command.
            clearLoadTestDisplay();
            this.csThisConnection.csEthernetPort.loadTest(LOAD_TEST_TYPE.TAKE_LOAD_TEST_VALUES, (float)this.editDoubleLoadTestChangeNotificationThreshold.Value.AsDouble);

        }

        //-------------------------------------------------------
        //
        //   btnTakeReferenceValues_Click
        //
        //
        private void btnTakeReferenceValues_Click(object sender, EventArgs e)
        {
            // Reference values are replaced only after OK, and the display is cleared only in that
            // case.
            if(DialogResult.OK == MessageBox.Show("This will overwrite current reference values.\nAre you sure?", "Take New Reference Values", MessageBoxButtons.OKCancel, MessageBoxIcon.Question))
            {
                clearLoadTestDisplay();
                this.csThisConnection.csEthernetPort.loadTest(LOAD_TEST_TYPE.TAKE_REFERENCE_VALUES, (float)this.editDoubleLoadTestChangeNotificationThreshold.Value.AsDouble);
            }
       }

        //-------------------------------------------------------
        //
        //   btnTakeBaselineValues_Click
        //
        //
        private void btnTakeBaselineValues_Click(object sender, EventArgs e)
        {
            // Same as taking reference values, but for the baseline values, and again only after
            // confirmation.
            if(DialogResult.OK == MessageBox.Show("This will overwrite current baseline values.\nAre you sure?", "Take New Baseline Values", MessageBoxButtons.OKCancel, MessageBoxIcon.Question))
            {
                clearLoadTestDisplay();
                this.csThisConnection.csEthernetPort.loadTest(LOAD_TEST_TYPE.TAKE_BASELINE_VALUES, (float)this.editDoubleLoadTestChangeNotificationThreshold.Value.AsDouble);
            }
        }

        //-------------------------------------------------------
        //
        //   editDoubleLoadTestChangeNotificationThreshold_ValueChanged
        //
        //
        private void editDoubleLoadTestChangeNotificationThreshold_ValueChanged(object sender, Iocomp.Classes.ValueDoubleEventArgs e)
        {
            // The alarm threshold is sent on each change, unless blnIgnoreChanges is set.
            if (!this.blnIgnoreChanges)
            {
                this.csThisConnection.csEthernetPort.sendSetLoadTestAlarmThreshold((float)(this.editDoubleLoadTestChangeNotificationThreshold.Value.AsDouble));    // send new threshold to device
            }
        }

        //-------------------------------------------------------
        //
        //   btnUpdateFirmware_Click
        //
        //
        private void btnUpdateFirmware_Click(object sender, EventArgs e)
        {
            // Sends the bootloader command at once, with no confirmation step.
            this.csThisConnection.csEthernetPort.sendBootloaderModeCmd();
        }

        //-------------------------------------------------------
        //
        //   btnGetDebugData_Click
        //
        //
        private void btnGetDebugData_Click(object sender, EventArgs e)
        {
            // Only sends the request. The returned bytes can be written to a file by
            // processDebugData.
            this.csThisConnection.csEthernetPort.getDebugData();
        }

        //-------------------------------------------------------
        //
        //   updateDeviceNetworkInfo
        //
        //
        public void updateDeviceNetworkInfo()
        {   
            // Can be called from any thread. The title is built as name@address:port from
            // csThisConnection.csDeviceInfo.
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new MethodInvoker(() => updateDeviceNetworkInfo()));
            }
            else
            {   //---------------------------------
                //--   update form window text   --
                //---------------------------------
                this.Text = "Sytato Audio MC850 Device Status - " + this.csThisConnection.csDeviceInfo.strDeviceName + "@" +
                            this.csThisConnection.csDeviceInfo.strIPAddress + ":" + this.csThisConnection.csDeviceInfo.intPortNo;
            }
        }

        //-------------------------------------------------------
        //
        //   switchLeverMeterMode_ValueChanged
        //
        //
        private void switchLeverMeterMode_ValueChanged(object sender, Iocomp.Classes.ValueBooleanEventArgs e)
        {
            // Skipped while blnIgnoreChanges is set, so a switch position set by code does not
            // send a mode change.
            if (!this.blnIgnoreChanges)
            {
                // The timer is started before the mode command is sent. The switch on means input
                // metering, and off means output.
                this.startMeteringModeChangeTimer();
                this.csThisConnection.csEthernetPort.sendMeteringMode(this.switchLeverMeterMode.Value.AsBoolean ? clsHostCommunications.METERING_MODE.INPUT_METER : clsHostCommunications.METERING_MODE.OUTPUT_METER);
            }
        }

        //-------------------------------------------------------
        //
        //   btnRemoteControl_Click
        //
        //
        private void btnRemoteControl_Click(object sender, EventArgs e)
        {
            // Each click makes a new remote control form and replaces frmRemoteCtl. Earlier
            // windows stay open, but updateRemoteCtlAtten updates only the newest one.
            frmRemoteCtl = new FormRemoteControl(this);
            frmRemoteCtl.Show();
        }

        //-------------------------------------------------------
        //
        //   updateRemoteCtlAtten
        //
        //
        public void updateRemoteCtlAtten(int intAtten)
        {
            // The integer attenuation is shown as a double on the remote control form's display,
            // on the UI thread.
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new MethodInvoker(() => updateRemoteCtlAtten(intAtten)));
            }
            else
            {
                this.frmRemoteCtl.displayDoubleRemoteAttn.Value.AsDouble = intAtten;
            }
        }

        /// <summary>
        /// A change to either debug temperature sends both current values together, so the device
        /// always gets the full pair.
        /// </summary>
        private void editDoubleDebugTemp1_ValueChanged(object sender, Iocomp.Classes.ValueDoubleEventArgs e)
        {
            if (!this.blnIgnoreChanges)
            {
                this.csThisConnection.csEthernetPort.sendDebugData((float)this.editDoubleDebugTemp1.Value.AsDouble, (float)this.editDoubleDebugTemp2.Value.AsDouble);
            }
        }

        /// <summary>
        /// Same as the first debug temperature, sending both values.
        /// </summary>
        private void editDoubleDebugTemp2_ValueChanged(object sender, Iocomp.Classes.ValueDoubleEventArgs e)
        {
            if (!this.blnIgnoreChanges)
            {
                this.csThisConnection.csEthernetPort.sendDebugData((float)this.editDoubleDebugTemp1.Value.AsDouble, (float)this.editDoubleDebugTemp2.Value.AsDouble);
            }
        }

        //-------------------------------------------------------
        //
        //   Dispose
        //
        //
        protected override void Dispose(bool disposing)
        {
            // Disposes the form's components container, if there is one, and then lets the base
            // Form dispose the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
