/*
 * Keeps the device status form in step with the connection's device status object and with raw
 * message payloads passed in by the caller. Each public update method first checks InvokeRequired;
 * when called off the UI thread it posts itself back with BeginInvoke and returns, so control
 * writes happen only on the UI thread. Many methods raise the form-wide blnIgnoreChanges flag
 * while they write to controls and lower it afterwards. Payload methods read from a byte array at
 * a caller-supplied starting offset, either as single enum-like bytes, as 4-byte floats, or as
 * fixed-width name fields.
 */
using System;
using System.Text;
using System.Windows.Forms;
using Iocomp.Instrumentation.Standard;

namespace DorbeVan
{
    public partial class FormDeviceStatus : Form
    {
        /// <summary>
        /// Renders one amplifier's state. The enum name becomes the status text with underscores
        /// turned into spaces, so SYSTEM_IN_STANDBY shows as "SYSTEM IN STANDBY". It also writes
        /// the shared switchLedDeviceMode. When UpdateAmpStatus calls this for four amplifiers in
        /// turn, each call overwrites that switch, so the amplifier at index 3 decides its final
        /// state.
        /// </summary>
        private void displayAmpStatus(clsDeviceStatus.AMP_STATE intCurrentState, DisplayString displayStringAmpStatus, CheckBox chkAmpDisabled)
        {
            displayStringAmpStatus.Value.AsString = intCurrentState.ToString().Replace('_', ' ');

            // Raised before the shared mode switch and the per-amp checkbox are written, and
            // lowered at the end of the method.
            blnIgnoreChanges = true;
            // Standby and sleeping show the switch as off but leave it usable. Only system
            // overtemp shutdown disables it. Every other state, including warnings, overloads and
            // per-channel shutdowns, falls to the default and shows On.
            switch (intCurrentState)
            {
               case clsDeviceStatus.AMP_STATE.SYSTEM_IN_STANDBY:
                  switchLedDeviceMode.Value.AsBoolean = false;
                  switchLedDeviceMode.Text = "Standby";
                  switchLedDeviceMode.Enabled = true;
                  break;
               case clsDeviceStatus.AMP_STATE.SYSTEM_SLEEPING:
                  switchLedDeviceMode.Value.AsBoolean = false;
                  switchLedDeviceMode.Text = "Sleeping";
                  switchLedDeviceMode.Enabled = true;
                  break;
               case clsDeviceStatus.AMP_STATE.SYSTEM_IN_OVERTEMP_SHUTDOWN:
                  switchLedDeviceMode.Value.AsBoolean = false;
                  switchLedDeviceMode.Text = "Shutdown";
                  switchLedDeviceMode.Enabled = false;
                  break;
               default:
                  switchLedDeviceMode.Value.AsBoolean = true;
                  switchLedDeviceMode.Text = "On";
                  switchLedDeviceMode.Enabled = true;
                  break;
            }

            // The checkbox is ticked only for CHANNELS_DISABLED and OVERLOAD_DISABLE. Every other
            // state clears it, so a state change away from these two unticks it.
            chkAmpDisabled.Checked = (clsDeviceStatus.AMP_STATE.CHANNELS_DISABLED == intCurrentState || clsDeviceStatus.AMP_STATE.OVERLOAD_DISABLE == intCurrentState);

            // Colour scheme by state: yellow for power-up and the two overtemp warnings, red for
            // every shutdown state and OVERLOAD_DISABLE, lime for the recovery, reset and wakeup
            // states, orange for channels disabled, standby and sleeping. NORMAL and any unlisted
            // state get aqua text on black.
            switch (intCurrentState)
            {
                case clsDeviceStatus.AMP_STATE.POWER_UP:
                    displayStringAmpStatus.BackColor = System.Drawing.Color.Yellow;
                    displayStringAmpStatus.ForeColor = System.Drawing.Color.Black;
                    break;
                case clsDeviceStatus.AMP_STATE.NORMAL:
                    displayStringAmpStatus.BackColor = System.Drawing.Color.Black;
                    displayStringAmpStatus.ForeColor = System.Drawing.Color.Aqua;
                    break;
                case clsDeviceStatus.AMP_STATE.OVERTEMP_WARNING:
                    displayStringAmpStatus.BackColor = System.Drawing.Color.Yellow;
                    displayStringAmpStatus.ForeColor = System.Drawing.Color.Black;
                    break;
                case clsDeviceStatus.AMP_STATE.OVERTEMP_SHUTDOWN:
                    displayStringAmpStatus.BackColor = System.Drawing.Color.Red;
                    displayStringAmpStatus.ForeColor = System.Drawing.Color.Black;
                    break;
                case clsDeviceStatus.AMP_STATE.OVERTEMP_SHUTDOWN_RECOVERY_DELAY:
                    displayStringAmpStatus.BackColor = System.Drawing.Color.Lime;
                    displayStringAmpStatus.ForeColor = System.Drawing.Color.Black;
                    break;
                case clsDeviceStatus.AMP_STATE.OVERLOAD_SHUTDOWN:
                    displayStringAmpStatus.BackColor = System.Drawing.Color.Red;
                    displayStringAmpStatus.ForeColor = System.Drawing.Color.Black;
                    break;
                case clsDeviceStatus.AMP_STATE.CHANNEL_RESET_DELAY:
                    displayStringAmpStatus.BackColor = System.Drawing.Color.Lime;
                    displayStringAmpStatus.ForeColor = System.Drawing.Color.Black;
                    break;
                case clsDeviceStatus.AMP_STATE.CHANNELS_DISABLED:
                    displayStringAmpStatus.BackColor = System.Drawing.Color.Orange;
                    displayStringAmpStatus.ForeColor = System.Drawing.Color.Black;
                    break;
                case clsDeviceStatus.AMP_STATE.CHANNELS_RESET_TO_NORMAL:
                    displayStringAmpStatus.BackColor = System.Drawing.Color.Lime;
                    displayStringAmpStatus.ForeColor = System.Drawing.Color.Black;
                    break;
                case clsDeviceStatus.AMP_STATE.SYSTEM_IN_STANDBY:
                    displayStringAmpStatus.BackColor = System.Drawing.Color.Orange;
                    displayStringAmpStatus.ForeColor = System.Drawing.Color.Black;
                    break;
                case clsDeviceStatus.AMP_STATE.SYSTEM_SLEEPING:
                    displayStringAmpStatus.BackColor = System.Drawing.Color.Orange;
                    displayStringAmpStatus.ForeColor = System.Drawing.Color.Black;
                    break;
                case clsDeviceStatus.AMP_STATE.SYSTEM_WAKEUP:
                    displayStringAmpStatus.BackColor = System.Drawing.Color.Lime;
                    displayStringAmpStatus.ForeColor = System.Drawing.Color.Black;
                    break;
                case clsDeviceStatus.AMP_STATE.SYSTEM_IN_OVERTEMP_WARNING:
                    displayStringAmpStatus.BackColor = System.Drawing.Color.Yellow;
                    displayStringAmpStatus.ForeColor = System.Drawing.Color.Black;
                    break;
                case clsDeviceStatus.AMP_STATE.SYSTEM_IN_OVERTEMP_SHUTDOWN:
                    displayStringAmpStatus.BackColor = System.Drawing.Color.Red;
                    displayStringAmpStatus.ForeColor = System.Drawing.Color.Black;
                    break;
                case clsDeviceStatus.AMP_STATE.OVERLOAD_DISABLE:
                    displayStringAmpStatus.BackColor = System.Drawing.Color.Red;
                    displayStringAmpStatus.ForeColor = System.Drawing.Color.Black;
                    break;
                default:
                    displayStringAmpStatus.BackColor = System.Drawing.Color.Black;
                    displayStringAmpStatus.ForeColor = System.Drawing.Color.Aqua;
                    break;
            }
            blnIgnoreChanges = false;
        }

        /// <summary>
        /// Maps intAmpState entries 0 to 3 onto amplifier displays 1 to 4 and onto the channel-pair
        /// checkboxes 1-2, 3-4, 5-6 and 7-8 respectively.
        /// </summary>
        public void UpdateAmpStatus()
        {
            if (this.InvokeRequired)
            {
                // BeginInvoke queues the call and returns at once. The re-entered call reads
                // csDeviceStatus when it runs on the UI thread, so it shows the values current at
                // that moment, not at the time of posting.
                this.BeginInvoke(new MethodInvoker(() =>
                {
                    UpdateAmpStatus();
                }));
            }
            else
            {
               displayAmpStatus(csThisConnection.csDeviceStatus.intAmpState[0], displayStringAmp1Status, chkChannels_1_2_Disabled);
               displayAmpStatus(csThisConnection.csDeviceStatus.intAmpState[1], displayStringAmp2Status, chkChannels_3_4_Disabled);
               displayAmpStatus(csThisConnection.csDeviceStatus.intAmpState[2], displayStringAmp3Status, chkChannels_5_6_Disabled);
               displayAmpStatus(csThisConnection.csDeviceStatus.intAmpState[3], displayStringAmp4Status, chkChannels_7_8_Disabled);
            }
        }

        public void UpdateExtMute()
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new MethodInvoker(() =>
                {
                    UpdateExtMute();
                }));
            }
            else
            {
                ledExtMute.Value.AsBoolean = csThisConnection.csDeviceStatus.blnExtMute;
            }

        }

        public void UpdateVoltageSelectSwitch()
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new MethodInvoker(() =>
                {
                    UpdateVoltageSelectSwitch();
                }));
            }
            else
            {
                // A switch value of 0 displays 70. Any other value, not just 1, displays 100.
                displayDoubleVoltageSelectSwitch.Value.AsDouble = csThisConnection.csDeviceStatus.intVoltageSelectSwitch == 0 ? 70 : 100;
            }

        }


        /// <summary>
        /// Refreshes the level meters, numeric readouts and meter LEDs for MAX_AMPS * 2 channels
        /// from sngRxChannelData and blnMeterLeds. It also moves the mode lever to match
        /// intMeteringMode.
        /// </summary>
        public void UpdateMeters(clsHostCommunications.METERING_MODE intMeteringMode)
        {
            if(this.InvokeRequired)
            {
                this.BeginInvoke(new MethodInvoker(() =>
                {
                    UpdateMeters(intMeteringMode);
                }));
            }
            else
            {
                // The lever is left untouched while timerMeteringModeChange is enabled. The meter
                // values below are still written in that case.
                if (timerMeteringModeChange.Enabled == false)
                {
                    blnIgnoreChanges = true;
                    // The lever is true only for INPUT_METER. Any other mode sets it false. The
                    // flag is raised around just this one write.
                    switchLeverMeterMode.Value = intMeteringMode == clsHostCommunications.METERING_MODE.INPUT_METER;
                    blnIgnoreChanges = false;
                }

                // In output mode a muted channel's meter and readout are pinned to -100 instead of
                // the received value. The mute array is read one position ahead of the meter
                // index, so meter 0 checks blnChannelMuted[1] and meter 7 checks
                // blnChannelMuted[8]. The LED is copied whether or not the channel is muted.
                if (intMeteringMode == clsHostCommunications.METERING_MODE.OUTPUT_METER)
                {
                    for (int intIndex = 0; intIndex < clsDeviceInfo.MAX_AMPS * 2; intIndex++)
                    {
                        if (csThisConnection.csDeviceStatus.blnChannelMuted[intIndex + 1])
                        {
                            signalLevelMeters[intIndex].Value.AsDouble = -100;
                            signalLevelReadouts[intIndex].Value.AsDouble = -100;
                        }
                        else
                        {
                            signalLevelMeters[intIndex].Value.AsDouble = csThisConnection.csDeviceStatus.sngRxChannelData[intIndex];
                            signalLevelReadouts[intIndex].Value.AsDouble = csThisConnection.csDeviceStatus.sngRxChannelData[intIndex];
                        }
                        signalLevelLeds[intIndex].Value.AsBoolean = csThisConnection.csDeviceStatus.blnMeterLeds[intIndex];
                     }
                }
                else
                {
                    // In input mode, mute state is ignored and every channel shows its received
                    // value directly.
                    for (int intIndex = 0; intIndex < clsDeviceInfo.MAX_AMPS * 2; intIndex++)
                    {
                        signalLevelMeters[intIndex].Value.AsDouble = csThisConnection.csDeviceStatus.sngRxChannelData[intIndex];
                        signalLevelReadouts[intIndex].Value.AsDouble = csThisConnection.csDeviceStatus.sngRxChannelData[intIndex];
                        signalLevelLeds[intIndex].Value.AsBoolean = csThisConnection.csDeviceStatus.blnMeterLeds[intIndex];
                    }

                }
            }
        }

        public void UpdateTemps()
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new MethodInvoker(() =>
                {
                    UpdateTemps();
                }));
            }
            else
            {
                // sngAmpTemp feeds the amplifier gauge and sngMCUTemp feeds the MCU gauge. Each value
                // goes to both its gauge and its numeric display.
                gaugeLinearAmpTemp.Value.AsDouble = csThisConnection.csDeviceStatus.sngAmpTemp;
                gaugeLinearMCUTemp.Value.AsDouble = csThisConnection.csDeviceStatus.sngMCUTemp;
                displayDoubleTempAmp.Value.AsDouble = csThisConnection.csDeviceStatus.sngAmpTemp;
                displayDoubleTempMCU.Value.AsDouble = csThisConnection.csDeviceStatus.sngMCUTemp;
            }

        }

        /// <summary>
        /// Receiving a firmware version is treated as proof of connection. The LED text and value
        /// are set, the version string is shown, and the Ethernet port is told the device is
        /// connected. This all happens in the same UI-thread pass.
        /// </summary>
        public void UpdateFirmwareVersion(string strVersion)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new MethodInvoker(() =>
                {
                    UpdateFirmwareVersion(strVersion);
                }));
            }
            else
            {
                ledDeviceConnected.Indicator.Text = "Connected";
                ledDeviceConnected.Value = true;

                displayStringFirmwareVersion.Value.AsString = strVersion;

                csThisConnection.csEthernetPort.setDeviceConnected(true);
            }
        }

        /// <summary>
        /// Shows the voltage-select label and display for CV_D and MXZ_D, and hides them for LZ_D
        /// and INVALID_MODEL. Any other model leaves the current visibility unchanged.
        /// UpdateDeviceModel calls it from the UI thread, so the InvokeRequired branch is not taken
        /// on that path.
        /// </summary>
        private void displayVoltageSelectSwitch(clsDeviceInfo.MC850_MODELS intModel)
        {
            if (InvokeRequired)
            {
                this.BeginInvoke(new MethodInvoker(() =>
                {
                    displayVoltageSelectSwitch(intModel);
 
                }));
            }
            else
            {
               switch(intModel)
               {
               case clsDeviceInfo.MC850_MODELS.INVALID_MODEL:
               case clsDeviceInfo.MC850_MODELS.LZ_D:
                  lblVoltageSelectSw.Visible = false;
                  displayDoubleVoltageSelectSwitch.Visible = false;
                  break;
               case clsDeviceInfo.MC850_MODELS.CV_D:
               case clsDeviceInfo.MC850_MODELS.MXZ_D:
                  lblVoltageSelectSw.Visible = true;
                  displayDoubleVoltageSelectSwitch.Visible = true;
                  break;
               default:
                  break;

               }

            }

        }

        public void UpdateDeviceModel(clsDeviceInfo.MC850_MODELS intModel)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new MethodInvoker(() =>
                {
                    UpdateDeviceModel(intModel);
                }));
            }
            else
            {
                // A red background flags an invalid model. Every recognised model uses the normal
                // aqua-on-black look.
                if (intModel == clsDeviceInfo.MC850_MODELS.INVALID_MODEL)
                {
                    displayStringDeviceModel.BackColor = System.Drawing.Color.Red;
                    displayStringDeviceModel.ForeColor = System.Drawing.Color.Black;
                }
                else
                {
                    displayStringDeviceModel.BackColor = System.Drawing.Color.Black;
                    displayStringDeviceModel.ForeColor = System.Drawing.Color.Aqua;
                }

               // Same underscore-to-space rendering as the amplifier states, so LZ_D displays as
               // "LZ D".
               displayStringDeviceModel.Value.AsString = intModel.ToString().Replace('_', ' ');
                displayVoltageSelectSwitch(intModel); 
            }
        }


        public void UpdateIPAddr(byte[] bytIPAddr, int intStartingIndex)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new MethodInvoker(() =>
                {
                    UpdateIPAddr(bytIPAddr, intStartingIndex);
                }));
            }
        }

        /// <summary>
        /// Refreshes each local trim control for indexes 0 to MAX_CHANNELS - 1 through
        /// updateLocalChannelTrim. This happens with change events flagged as programmatic.
        /// </summary>
        public void updateLocalChannelTrims()
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new MethodInvoker(() =>
                {
                    updateLocalChannelTrims();
                }));
            }
            else
            {
                try
                {
                    blnIgnoreChanges = true;
                    for (int intIndex = 0; intIndex < clsDeviceInfo.MAX_CHANNELS; intIndex++)
                    {
                        updateLocalChannelTrim(intIndex);
                    }
                    // If a trim update throws, this line is skipped and the message box appears.
                    // The flag is then lowered again below, so the flag is false after the method
                    // either way.
                    blnIgnoreChanges = false;

                }
                catch (Exception excError)
                {
                    MessageBox.Show(excError.Message, "Update Local Channel Trims", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }

                blnIgnoreChanges = false;
            }
        }

        /// <summary>
        /// The status array holds the master value at index 0 and channels 1 to 8 at indexes 1 to
        /// 8. So nine entries are read, and the array must hold at least that many.
        /// </summary>
        public void updateTotalChannelTrims()
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new MethodInvoker(() =>
                {
                    updateTotalChannelTrims();
                }));
            }
            else
            {
                displayDoubleTotalAttnMaster.Value.AsDouble = csThisConnection.csDeviceStatus.sngTotalChannelTrim[0];
                displayDoubleTotalAttnCh1.Value.AsDouble = csThisConnection.csDeviceStatus.sngTotalChannelTrim[1];
                displayDoubleTotalAttnCh2.Value.AsDouble = csThisConnection.csDeviceStatus.sngTotalChannelTrim[2];
                displayDoubleTotalAttnCh3.Value.AsDouble = csThisConnection.csDeviceStatus.sngTotalChannelTrim[3];
                displayDoubleTotalAttnCh4.Value.AsDouble = csThisConnection.csDeviceStatus.sngTotalChannelTrim[4];
                displayDoubleTotalAttnCh5.Value.AsDouble = csThisConnection.csDeviceStatus.sngTotalChannelTrim[5];
                displayDoubleTotalAttnCh6.Value.AsDouble = csThisConnection.csDeviceStatus.sngTotalChannelTrim[6];
                displayDoubleTotalAttnCh7.Value.AsDouble = csThisConnection.csDeviceStatus.sngTotalChannelTrim[7];
                displayDoubleTotalAttnCh8.Value.AsDouble = csThisConnection.csDeviceStatus.sngTotalChannelTrim[8];
            }
        }

        /// <summary>
        /// Calls updateMuteButton for each channel index in turn. Unlike the trim refresh, this
        /// does not raise blnIgnoreChanges itself.
        /// </summary>
        public void updateChannelMutes()
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new MethodInvoker(() =>
                {
                    updateChannelMutes();
                }));
            }
            else
            {
                // On the first failing index the loop stops and a message box is shown. Mute
                // buttons for later indexes keep their previous state.
                try
                {
                   for (int intIndex = 0; intIndex < clsDeviceInfo.MAX_CHANNELS; intIndex++)
                   {
                      updateMuteButton(intIndex);
                   }
                }
                catch (Exception excError)
                {
                   MessageBox.Show(excError.Message, "Update Channel Mutes", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }

            }
        }

        /// <summary>
        /// Same layout as the totals: index 0 is the master remote trim and indexes 1 to 8 are the
        /// channels.
        /// </summary>
        public void updateRemoteChannelTrims()
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new MethodInvoker(() =>
                {
                    updateRemoteChannelTrims();
                }));
            }
            else
            {
                displayDoubleRemoteAttnMaster.Value.AsDouble = csThisConnection.csDeviceStatus.sngRemoteChannelTrim[0];
                displayDoubleRemoteAttnCh1.Value.AsDouble = csThisConnection.csDeviceStatus.sngRemoteChannelTrim[1];
                displayDoubleRemoteAttnCh2.Value.AsDouble = csThisConnection.csDeviceStatus.sngRemoteChannelTrim[2];
                displayDoubleRemoteAttnCh3.Value.AsDouble = csThisConnection.csDeviceStatus.sngRemoteChannelTrim[3];
                displayDoubleRemoteAttnCh4.Value.AsDouble = csThisConnection.csDeviceStatus.sngRemoteChannelTrim[4];
                displayDoubleRemoteAttnCh5.Value.AsDouble = csThisConnection.csDeviceStatus.sngRemoteChannelTrim[5];
                displayDoubleRemoteAttnCh6.Value.AsDouble = csThisConnection.csDeviceStatus.sngRemoteChannelTrim[6];
                displayDoubleRemoteAttnCh7.Value.AsDouble = csThisConnection.csDeviceStatus.sngRemoteChannelTrim[7];
                displayDoubleRemoteAttnCh8.Value.AsDouble = csThisConnection.csDeviceStatus.sngRemoteChannelTrim[8];
            }
        }

        /// <summary>
        /// Applies one decoded name. Index 0 is the device name and indexes 1 to 8 are channel
        /// names; any other index is ignored. There is no InvokeRequired check here, so callers
        /// must already be on the UI thread, as updateNameStrings and updateNameStringsAfterEdit
        /// are.
        /// </summary>
        private void setNameString(int intNameIndex, string strName)
        {
           // Names come from fixed-width fields padded with NUL characters. Trimming the end
           // turns, for example, "Amp\0\0\0" into "Amp", while embedded or leading characters
           // stay.
           strName = strName.TrimEnd('\0');

            switch (intNameIndex)
            {
                // The device name is stored in csDeviceInfo and pushed to the system status form
                // keyed by this device's MAC address. Then updateDeviceNetworkInfo is called,
                // after the stored name has already been replaced.
                case 0:
                    editStringDeviceName.Value.AsString = strName;
                    displayStringDeviceName.Value.AsString = strName;
                    csThisConnection.csDeviceInfo.strDeviceName = strName;

                    Program.frmSystemStatus.updateDeviceName(csThisConnection.csDeviceInfo.strMACAddress, strName);
                    updateDeviceNetworkInfo();
                    break;
                // Each channel name feeds its edit box and the labels on the level, trim and power
                // sections, so all three show the same text.
                case 1:
                    editStringChannel1Name.Value.AsString = strName;
                    lblCh1Level.Text = strName;
                    lblCh1Trim.Text = strName;
                    lblCh1Pwr.Text = strName;
                    break;
                case 2:
                    editStringChannel2Name.Value.AsString = strName;
                    lblCh2Level.Text = strName;
                    lblCh2Trim.Text = strName;
                    lblCh2Pwr.Text = strName;
                    break;
                case 3:
                    editStringChannel3Name.Value.AsString = strName;
                    lblCh3Level.Text = strName;
                    lblCh3Trim.Text = strName;
                    lblCh3Pwr.Text = strName;
                    break;
                case 4:
                    editStringChannel4Name.Value.AsString = strName;
                    lblCh4Level.Text = strName;
                    lblCh4Trim.Text = strName;
                    lblCh4Pwr.Text = strName;
                    break;
                case 5:
                    editStringChannel5Name.Value.AsString = strName;
                    lblCh5Level.Text = strName;
                    lblCh5Trim.Text = strName;
                    lblCh5Pwr.Text = strName;
                    break;
                case 6:
                    editStringChannel6Name.Value.AsString = strName;
                    lblCh6Level.Text = strName;
                    lblCh6Trim.Text = strName;
                    lblCh6Pwr.Text = strName;
                    break;
                case 7:
                    editStringChannel7Name.Value.AsString = strName;
                    lblCh7Level.Text = strName;
                    lblCh7Trim.Text = strName;
                    lblCh7Pwr.Text = strName;
                    break;
                case 8:
                    editStringChannel8Name.Value.AsString = strName;
                    lblCh8Level.Text = strName;
                    lblCh8Trim.Text = strName;
                    lblCh8Pwr.Text = strName;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Re-applies whatever is now in the nine edit boxes through setNameString. Trailing NULs
        /// are trimmed, the channel labels are refreshed, and the stored device name and system
        /// status entry follow the edit.
        /// </summary>
        private void updateNameStringsAfterEdit()
        {
            setNameString(0, editStringDeviceName.Value.AsString);
            setNameString(1, editStringChannel1Name.Value.AsString);
            setNameString(2, editStringChannel2Name.Value.AsString);
            setNameString(3, editStringChannel3Name.Value.AsString);
            setNameString(4, editStringChannel4Name.Value.AsString);
            setNameString(5, editStringChannel5Name.Value.AsString);
            setNameString(6, editStringChannel6Name.Value.AsString);
            setNameString(7, editStringChannel7Name.Value.AsString);
            setNameString(8, editStringChannel8Name.Value.AsString);
        }

        /// <summary>
        /// Decodes nine consecutive fixed-width name fields of MAX_NAME_STRING bytes each,
        /// beginning at intStartingIndex. Field 0 is the device name and fields 1 to 8 are the
        /// channel names. Field k starts at intStartingIndex + k * MAX_NAME_STRING; for example,
        /// with a start of 4, field 2 begins at 4 + 2 * MAX_NAME_STRING.
        /// </summary>
        public void updateNameStrings(byte[] bytNameStrings, int intStartingIndex)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new MethodInvoker(() =>
                {
                    updateNameStrings(bytNameStrings, intStartingIndex);
                }));
            }
            else
            {
                try
                {
                    string strName;
                    int intNameIndex = intStartingIndex;
            
                    for (int intIndex = 0; intIndex < 9; intIndex++)
                    {
                        // The whole field width is decoded as UTF-8, padding included; padding is
                        // removed later in setNameString. If the array is too short for a field,
                        // GetString throws. Names already applied for earlier fields stay in
                        // place, and the message box reports the error.
                        strName = Encoding.UTF8.GetString(bytNameStrings, intNameIndex, clsDeviceInfo.MAX_NAME_STRING);
                        setNameString(intIndex, strName);
                        intNameIndex += clsDeviceInfo.MAX_NAME_STRING;
                    }

                }
                catch (Exception excError)
                {
                    MessageBox.Show(excError.Message, "Update Name Strings", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);

                }
            }
        }

        /// <summary>
        /// Reads one byte at intStartingIndex. 0 means never, 1 means 30 minutes, 2 means one hour
        /// and 3 means two hours. Any other value falls back to never.
        /// </summary>
        public void updateAutoSleepTime(byte[] bytValue, int intStartingIndex)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new MethodInvoker(() =>
                {
                    updateAutoSleepTime(bytValue, intStartingIndex);
                }));
            }
            else
            {
                try
                {
                    blnIgnoreChanges = true;
                    // An offset beyond the array throws inside the try, so a message box is shown
                    // and no radio button changes.
                    switch (bytValue[intStartingIndex])
                    {
                        case 0:
                            rbAutoSleepNever.Checked = true;
                            break;
                        case 1:
                            rbAutoSleep30Minutes.Checked = true;
                            break;
                        case 2:
                            rbAutoSleep1Hour.Checked = true;
                            break;
                        case 3:
                            rbAutoSleep2Hours.Checked = true;
                            break;
                        default:
                            rbAutoSleepNever.Checked = true;
                            break;
                    }
                }
                catch (Exception excError)
                {
                    MessageBox.Show(excError.Message, "Update Auto-sleep Time", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                }

                // Cleared on the UI thread only, and even after an exception in the switch.
                blnIgnoreChanges = false;
            }
        }

        /// <summary>
        /// Reads one byte at intStartingIndex. 0 selects 4 ohms; 1 and every other value select 8
        /// ohms.
        /// </summary>
        public void updateSpeakerImpedance(byte[] bytValue, int intStartingIndex)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new MethodInvoker(() =>
                {
                    updateSpeakerImpedance(bytValue, intStartingIndex);
                }));
            }
            else
            {
                try
                {
                    blnIgnoreChanges = true;
                    switch (bytValue[intStartingIndex])
                    {
                        case 0:
                            rb4Ohms.Checked = true;
                            break;
                        case 1:
                            rb8Ohms.Checked = true;
                            break;
                        default:
                            rb8Ohms.Checked = true;
                            break;
                    }
                }
                catch (Exception excError)
                {
                    MessageBox.Show(excError.Message, "Update Speaker Impedance", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                }

                // Lowered outside the try, so it is cleared even when the byte read fails.
                blnIgnoreChanges = false;
            }
        }

        /// <summary>
        /// Searches the channel 1 power-allocation list for an entry whose float value equals the
        /// argument exactly, returning the first match. If nothing matches, it returns 0, so an
        /// unmatched value maps to the first entry. Each item goes through Convert.ToSingle, so an
        /// item that cannot be converted throws.
        /// </summary>
        private int getPowerAllocationIndex(float sngPowerAllocationValue)
        {
            for (int intIndex = 0; intIndex < cbLZCh1PwrAllocation.Items.Count; intIndex++)
            {
                if(sngPowerAllocationValue == Convert.ToSingle(cbLZCh1PwrAllocation.Items[intIndex]))
                {
                    return intIndex;
                }
            }

            return 0;
        }

        /// <summary>
        /// Copies MAX_AMPS * 2 bytes from the payload and uses each byte directly as a combo box
        /// SelectedIndex for LZ channels 1 to 8 in order. A byte of 3 therefore selects the fourth
        /// list entry.
        /// </summary>
        public void updatePowerAllocation(byte[] bytMsgData, int intStartingIndex)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new MethodInvoker(() =>
                {
                    updatePowerAllocation(bytMsgData, intStartingIndex);
                }));
            }
            else
            {
                try
                {
                    blnIgnoreChanges = true;
                    byte[] bytPowerAlloc = new byte[clsDeviceInfo.MAX_AMPS * 2];

                    for (int intIndex = 0; intIndex < clsDeviceInfo.MAX_AMPS * 2; intIndex++)
                    {
                        // The post-increment advances the local copy of the offset, so byte k of
                        // the block comes from intStartingIndex + k.
                        bytPowerAlloc[intIndex] = bytMsgData[intStartingIndex++];
                    }

                    int intChannelIndex = 0;
                    // A byte that exceeds a combo's item count makes SelectedIndex throw. The
                    // channels already set keep their new selections, and the totals and the MXZ
                    // mirror below are not updated.
                    cbLZCh1PwrAllocation.SelectedIndex = bytPowerAlloc[intChannelIndex++];
                    cbLZCh2PwrAllocation.SelectedIndex = bytPowerAlloc[intChannelIndex++];
                    cbLZCh3PwrAllocation.SelectedIndex = bytPowerAlloc[intChannelIndex++];
                    cbLZCh4PwrAllocation.SelectedIndex = bytPowerAlloc[intChannelIndex++];
                    cbLZCh5PwrAllocation.SelectedIndex = bytPowerAlloc[intChannelIndex++];
                    cbLZCh6PwrAllocation.SelectedIndex = bytPowerAlloc[intChannelIndex++];
                    cbLZCh7PwrAllocation.SelectedIndex = bytPowerAlloc[intChannelIndex++];
                    cbLZCh8PwrAllocation.SelectedIndex = bytPowerAlloc[intChannelIndex++];

                    // Totals are recomputed after all eight LZ selections are in place, so each
                    // group sum sees the complete new set.
                    updateLZGroup1TotalWatts();
                    updateLZGroup2TotalWatts();

                    // The MXZ channel 7 and 8 boxes copy the LZ selections rather than reading the
                    // payload again. The MXZ total is therefore computed from the same indexes.
                    cbMXZCh7PwrAllocation.SelectedIndex = cbLZCh7PwrAllocation.SelectedIndex;
                    cbMXZCh8PwrAllocation.SelectedIndex = cbLZCh8PwrAllocation.SelectedIndex;

                    updateMXZTotalWatts();
                }
                catch (Exception excError)
                {
                    MessageBox.Show(excError.Message, "Update Power Allocation", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }

                blnIgnoreChanges = false;
            }
        }

        /// <summary>
        /// Reads a 4-byte single-precision float at intStartingIndex using BitConverter, which uses
        /// the host's byte order. The result is shown in the threshold editor with change handling
        /// flagged as programmatic.
        /// </summary>
        public void updateSignalThresholdLevel(byte[] bytValues, int intStartingIndex)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new MethodInvoker(() =>
                {
                    updateSignalThresholdLevel(bytValues, intStartingIndex);
                }));
            }
            else
            {
                try
                {
                    blnIgnoreChanges = true;
                    editDoubleSignalThresholdLevel.Value.AsDouble = BitConverter.ToSingle(bytValues, intStartingIndex);
                    intStartingIndex += 4;

                    blnIgnoreChanges = false;
                }
                catch (Exception excError)
                {
                    MessageBox.Show(excError.Message, "Update Signal Threshold Level", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
        }

        /// <summary>
        /// Decodes a 4-byte float in the same way as the signal threshold. It then redraws the
        /// temperature gauge colour regions, which happens while blnIgnoreChanges is still raised.
        /// </summary>
        public void updateOvertempWarningThreshold(byte[] bytValues, int intStartingIndex)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new MethodInvoker(() =>
                {
                    updateOvertempWarningThreshold(bytValues, intStartingIndex);
                }));
            }
            else
            {
                try
                {
                    blnIgnoreChanges = true;
                    editDoubleOvertempWarningThreshold.Value.AsDouble = BitConverter.ToSingle(bytValues, intStartingIndex);
                    intStartingIndex += 4;
                    UpdateTempGaugeColorRegions();

                    blnIgnoreChanges = false;
                }
                catch (Exception excError)
                {
                    MessageBox.Show(excError.Message, "Update Overtemp Warning Threshold", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
        }

        /// <summary>
        /// Same decoding as the warning threshold. The gauge colour regions are redrawn once the
        /// new shutdown limit is in the editor.
        /// </summary>
        public void updateOvertempShutdownThreshold(byte[] bytValues, int intStartingIndex)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new MethodInvoker(() =>
                {
                    updateOvertempShutdownThreshold(bytValues, intStartingIndex);
                }));
            }
            else
            {
                try
                {
                    blnIgnoreChanges = true;
                    editDoubleOvertempShutdownThreshold.Value.AsDouble = BitConverter.ToSingle(bytValues, intStartingIndex);
                    intStartingIndex += 4;
                    UpdateTempGaugeColorRegions();

                    blnIgnoreChanges = false;
                }
                catch (Exception excError)
                {
                    MessageBox.Show(excError.Message, "Update Overtemp Shutdown Threshold", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
        }

    }
}
