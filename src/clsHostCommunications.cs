/*
 * Decodes framed replies from a connected device and passes their contents to the connection's
 * status form and status object. Bytes arrive one at a time through processReceivedChar, a state
 * machine that skips to a header byte, reads a two-byte little-endian length, stores that many
 * payload bytes in a fixed buffer and compares an 8-bit running sum with a trailing checksum byte.
 * A frame that passes holds the state at MSG_READY, which msgReady reports, and the caller then
 * runs ProcessDeviceResponse, which resets the receiver and switches on the payload's first byte.
 * Many replies are a one-byte acknowledgment where 1 means success; the rest go to helpers that
 * forward the buffer and an offset to the form and turn exceptions into message boxes. The event
 * log is downloaded as a chain in which the start reply records a count and each record reply
 * requests the next until a -1 marker arrives.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace DorbeVan
{
    /// <summary>
    /// An instance holds the receive state for one connection, and its single payload buffer is
    /// reused for every frame, so a ready message has to be handled by ProcessDeviceResponse before
    /// the receiver will look for another header.
    /// </summary>
    public class clsHostCommunications
    {
        /// <summary>
        /// Set from the count in the START_EVENT_LOG_UPLOAD reply and compared by
        /// ProcessEventRecord with the number of records actually received once the -1 end marker
        /// arrives.
        /// </summary>
        private int intNoOfEventRecordsInDevice;
        private int intNoOfEventRecordsReceived;

        /// <summary>
        /// Only this byte ends the header search; it is not stored and is not added to the
        /// checksum.
        /// </summary>
        public const byte MSG_HEADER = 0x1E;
        /// <summary>
        /// Offset of the payload within a whole frame: index 0 is the header and indexes 1 and 2
        /// are the length, so payload starts at 3.
        /// </summary>
        public const int FIRST_PAYLOAD_BYTE = 3;
        public const int MSG_OVERHEAD = 4; // header byte + two length bytes + checksum byte


        /// <summary>
        /// Values are implicit, starting at 1 and counting up, so VALID_CMD_RESPONSE is 1 and
        /// SET_DEBUG_DATA is 54; inserting or reordering a member changes the number of every later
        /// code, and these numbers are compared with the first payload byte of each reply.
        /// </summary>
        public enum HOST_CMD_CODES : int {
            VALID_CMD_RESPONSE = 1,
            INVALID_CMD_RESPONSE,
            INVALID_PARAMETER_RESPONSE,
            GET_FIRMWARE_VERSION,
            STATUS_REQUEST,
            IDENTIFY,
            GO_TO_BOOTLOADER_MODE,
            GET_DEVICE_MODEL,
            SET_DEVICE_MODEL,
            GET_IP_ADDR,
            SET_CODEC_DATA,
            GET_CODEC_DATA,
            SET_LOCAL_CHANNEL_TRIM,
            GET_LOCAL_CHANNEL_TRIMS,
            GET_TOTAL_CHANNEL_TRIMS,
            SET_CHANNEL_MUTE,
            GET_CHANNEL_MUTE,
            STATUS_UPDATE_REQUEST,
            RESET_REMOTE,
            AMP_CONTROL,
            SET_SYSTEM_STANDBY,
            SET_NAME_STRINGS,
            GET_NAME_STRINGS,
            SET_AUTOSLEEP_TIME,
            GET_AUTOSLEEP_TIME,
            SET_SPEAKER_IMPEDANCE,
            GET_SPEAKER_IMPEDANCE,
            SET_POWER_ALLOCATION,
            GET_POWER_ALLOCATION,
            SET_SIGNAL_THRESHOLD_LEVEL,
            GET_SIGNAL_THRESHOLD_LEVEL,
            GET_DEBUG_DATA,
            SET_STATIC_IP_INFO,
            GET_STATIC_IP_INFO,
            SET_CLOCK,
            GET_CLOCK,
            START_EVENT_LOG_UPLOAD,
            GET_NEXT_EVENT_RECORD,
            ERASE_EVENT_LOG,
            SET_OVERTEMP_WARNING_THRESHOLD,
            GET_OVERTEMP_WARNING_THRESHOLD,
            LOAD_TEST,
            SET_LOAD_TEST_ALARM_THRESHOLD,
            GET_LOAD_TEST_INFO,
            SET_METERING_MODE,
            REMOTE_ATTENUATION_DECREASE_3dB,
            REMOTE_ATTENUATION_INCREASE_3dB,
            REMOTE_ATTENUATION_DECREASE_1dB,
            REMOTE_ATTENUATION_INCREASE_1dB,
            REMOTE_ATTENUATION_DISCRETE,
            REMOTE_GET_ATTENUATION,
            SET_OVERTEMP_SHUTDOWN_THRESHOLD,
            GET_OVERTEMP_SHUTDOWN_THRESHOLD,
            SET_DEBUG_DATA,
            MAX_HOST_CMD_CODES
        };

        /// <summary>
        /// Read from a raw status byte by cast, so a byte other than 0 or 1 yields an unnamed
        /// METERING_MODE value rather than an error.
        /// </summary>
        public enum METERING_MODE
        {
            INPUT_METER = 0,
            OUTPUT_METER = 1
        };

        /// <summary>
        /// Listed in the order a frame is read; the field holding this state starts at the enum
        /// default, WAITING_FOR_HEADER, because that member is 0.
        /// </summary>
        private enum RCV_COMM_STATE {
            WAITING_FOR_HEADER,
            WAITING_FOR_LENGTH_BYTE1,
            WAITING_FOR_LENGTH_BYTE2,
            RECEIVING_PAYLOAD,
            WAITING_FOR_CHECKSUM,
            MSG_READY
        };

        /// <summary>
        /// The queue holds the payload only, not header, length or checksum; lengths above
        /// MAX_RECEIVE_MSG_LENGTH are rejected as soon as both length bytes are in.
        /// </summary>
        private const int RCV_QUEUE_SIZE = 1000;
        private const int MAX_RECEIVE_MSG_LENGTH = 400;

        /// <summary>
        /// Every handler reaches the status form, the device status and the device info through
        /// this connection.
        /// </summary>
        private clsConnection csThisConnection;
        private RCV_COMM_STATE intRcvCommState;
        private byte[] bytRcvQueue = new byte[RCV_QUEUE_SIZE];
        /// <summary>
        /// Running sum of both length bytes and every payload byte; only its low 8 bits are
        /// compared, so wrapping of the ushort on long payloads does not change the result, because
        /// 65536 is a multiple of 256.
        /// </summary>
        private ushort uintRcvMsgChecksum;
        /// <summary>
        /// Count of payload bytes stored so far for the current frame, reset to 0 when the first
        /// length byte arrives.
        /// </summary>
        private int intRcvQueuePtr;
        private int intRcvMsgLength;

        /* ********************************** */
        public clsHostCommunications(clsConnection _csConnection)
        {
            // The receive state needs no setup here because the enum field already defaults to
            // WAITING_FOR_HEADER.
            csThisConnection = _csConnection;
        }

        /// <summary>
        /// Polled by the caller after feeding bytes; true means a checksummed payload sits in
        /// bytRcvQueue and ProcessDeviceResponse should be called, which is what lets the receiver
        /// accept the next frame.
        /// </summary>
        public bool msgReady()
        {
            return (RCV_COMM_STATE.MSG_READY == intRcvCommState);
        }

        /// <summary>
        /// Like the helpers that follow, hands the buffer and the index just after the command byte
        /// (1 here) to the status form, and shows any exception's message in a box titled for this
        /// reply, so a bad field does not reach ProcessDeviceResponse's own handler.
        /// </summary>
        private void ProcessIPAddr(byte[] bytMsgData, int intStartingIndex)
        {
            try
            {
                csThisConnection.frmDeviceStatus.UpdateIPAddr(bytMsgData, intStartingIndex);
            }
            catch (Exception e)
            {
                csThisConnection.frmDeviceStatus.displayMessageBox(e.Message, "Get IP Address", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }
        /// <summary>
        /// Receives the payload from index 1; how the names are laid out is decided by the form's
        /// updateNameStrings.
        /// </summary>
        private void ProcessNameStrings(byte[] bytMsgData, int intStartingIndex)
        {
            try
            {
                csThisConnection.frmDeviceStatus.updateNameStrings(bytMsgData, intStartingIndex);
            }
            catch (Exception e)
            {
                csThisConnection.frmDeviceStatus.displayMessageBox(e.Message, "Process Name Strings", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }
        /// <summary>
        /// Receives the payload from index 1 and leaves decoding of the time value to the form.
        /// </summary>
        private void ProcessAutoSleepTime(byte[] bytMsgData, int intStartingIndex)
        {
            try
            {
                csThisConnection.frmDeviceStatus.updateAutoSleepTime(bytMsgData, intStartingIndex);
            }
            catch (Exception e)
            {
                csThisConnection.frmDeviceStatus.displayMessageBox(e.Message, "Process Auto-sleep Time", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Receives the payload from index 1; the impedance encoding is read by the form.
        /// </summary>
        private void ProcessSpeakerImpedance(byte[] bytMsgData, int intStartingIndex)
        {
            try
            {
                csThisConnection.frmDeviceStatus.updateSpeakerImpedance(bytMsgData, intStartingIndex);
            }
            catch (Exception e)
            {
                csThisConnection.frmDeviceStatus.displayMessageBox(e.Message, "Process Speaker Impedance", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Receives the payload from index 1; the allocation layout is read by the form.
        /// </summary>
        private void ProcessPowerAllocation(byte[] bytMsgData, int intStartingIndex)
        {
            try
            {
                csThisConnection.frmDeviceStatus.updatePowerAllocation(bytMsgData, intStartingIndex);
            }
            catch (Exception e)
            {
                csThisConnection.frmDeviceStatus.displayMessageBox(e.Message, "Process Power Allocation", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Receives the payload from index 1; the level encoding is read by the form.
        /// </summary>
        private void ProcessSignalThresholdLevel(byte[] bytMsgData, int intStartingIndex)
        {
            try
            {
                csThisConnection.frmDeviceStatus.updateSignalThresholdLevel(bytMsgData, intStartingIndex);
            }
            catch (Exception e)
            {
                csThisConnection.frmDeviceStatus.displayMessageBox(e.Message, "Process Signal Threshold Level", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Receives the payload from index 1; the form decodes the threshold.
        /// </summary>
        private void ProcessOvertempWarningThreshold(byte[] bytMsgData, int intStartingIndex)
        {
            try
            {
                csThisConnection.frmDeviceStatus.updateOvertempWarningThreshold(bytMsgData, intStartingIndex);
            }
            catch (Exception e)
            {
                csThisConnection.frmDeviceStatus.displayMessageBox(e.Message, "Process Overtemp Warning Threshold", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Receives the payload from index 1; the form decodes the threshold.
        /// </summary>
        private void ProcessOvertempShutdownThreshold(byte[] bytMsgData, int intStartingIndex)
        {
            try
            {
                csThisConnection.frmDeviceStatus.updateOvertempShutdownThreshold(bytMsgData, intStartingIndex);
            }
            catch (Exception e)
            {
                csThisConnection.frmDeviceStatus.displayMessageBox(e.Message, "Process Overtemp Shutdown Threshold", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Called only after the acknowledgment byte at index 1 was 1, so the results start at
        /// index 2.
        /// </summary>
        private void ProcessLoadTestResults(byte[] bytMsgData, int intStartingIndex)
        {
            try
            {
                csThisConnection.frmDeviceStatus.displayLoadTestResults(bytMsgData, intStartingIndex);
            }
            catch (Exception e)
            {
                csThisConnection.frmDeviceStatus.displayMessageBox(e.Message, "Process Load Test Results", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }
        /// <summary>
        /// Receives the payload from index 1, with no acknowledgment byte in front of it.
        /// </summary>
        private void ProcessLoadTestInfo(byte[] bytMsgData, int intStartingIndex)
        {
            try
            {
                csThisConnection.frmDeviceStatus.updateLoadTestInfo(bytMsgData, intStartingIndex);
            }
            catch (Exception e)
            {
                csThisConnection.frmDeviceStatus.displayMessageBox(e.Message, "Process Load Test Info", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Called with index 3 and the length read from indexes 1 and 2, so the form gets both
        /// where the debug bytes begin and how many there are.
        /// </summary>
        private void ProcessDebugData(byte[] bytMsgData, int intStartingIndex, int intDataLength)
        {
            try
            {
                csThisConnection.frmDeviceStatus.processDebugData(bytMsgData, intStartingIndex, intDataLength);
            }
            catch (Exception e)
            {
                csThisConnection.frmDeviceStatus.displayMessageBox(e.Message, "Process Debug Data", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// The reply is handed to the form's saveStaticIPInfo from index 1, which stores it rather
        /// than only displaying it.
        /// </summary>
        private void ProcessStaticIPInfo(byte[] bytMsgData, int intStartingIndex)
        {
            try
            {
                csThisConnection.frmDeviceStatus.saveStaticIPInfo(bytMsgData, intStartingIndex);
            }
            catch (Exception e)
            {
                csThisConnection.frmDeviceStatus.displayMessageBox(e.Message, "Process Static IP Info", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Receives the payload from index 1; the form decodes the clock fields.
        /// </summary>
        private void ProcessClock(byte[] bytMsgData, int intStartingIndex)
        {
            try
            {
                csThisConnection.frmDeviceStatus.updateClock(bytMsgData, intStartingIndex);
            }
            catch (Exception e)
            {
                csThisConnection.frmDeviceStatus.displayMessageBox(e.Message, "Process Clock", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Reads the record count as a UInt16 at index 1 in the host's byte order (low byte first
        /// on little-endian machines), so bytes 0x03, 0x00 give 3 records.
        /// </summary>
        private void ProcessStartEventLogDownloadResponse(byte[] bytMsgData, int intStartingIndex)
        {
            try
            {
                intNoOfEventRecordsInDevice = BitConverter.ToUInt16(bytMsgData, intStartingIndex);

                // With no records the download status is switched on and then off around the
                // message box, and the wait cursor is cleared, because no record chain will follow
                // to do it.
                if (intNoOfEventRecordsInDevice == 0)
                {
                    csThisConnection.frmDeviceStatus.updateEventLogDownloadStatus(true, string.Empty);
                    csThisConnection.frmDeviceStatus.displayMessageBox("No events stored in device", "Download Event Log", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    csThisConnection.frmDeviceStatus.updateEventLogDownloadStatus(false, string.Empty);
                    csThisConnection.frmDeviceStatus.displayWaitCursor(false);
                }
                else
                {
                    // The counter is reset before the first request so that a new download does
                    // not add to the count from an earlier one.
                    intNoOfEventRecordsReceived = 0;
                    csThisConnection.frmDeviceStatus.getNextEventRecord();
                    csThisConnection.frmDeviceStatus.updateEventLogDownloadStatus(true, "Downloading");
                }
            }
            catch (Exception e)
            {
                csThisConnection.frmDeviceStatus.displayMessageBox(e.Message, "Process Start Event Log Download", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Handles one event record reply. A leading Int16 of -1 marks the end of the log.
        /// Otherwise the record is 2 bytes of status, then six time bytes in the order second,
        /// minute, hour, day, month, year, then a type byte and MAX_EVENT_DATA data bytes. Each
        /// record received requests the next one, so the download runs as a request-per-reply chain
        /// until -1 arrives.
        /// </summary>
        private void ProcessEventRecord(byte[] bytMsgData, int intStartingIndex)
        {
            // The first two bytes decide between end marker and record; bytes 0xFF, 0xFF read as
            // -1, and any other value is taken as the start of a record.
            short sntResult = BitConverter.ToInt16(bytMsgData, intStartingIndex);
            intStartingIndex = intStartingIndex + 2;
            int n;

            if (sntResult == -1)
            {
                // Compares records received with the count the start reply announced; for example
                // 3 announced and 3 received shows success, while 2 received out of 3 shows the
                // error box.
                if (intNoOfEventRecordsReceived == intNoOfEventRecordsInDevice)
                    csThisConnection.frmDeviceStatus.displayMessageBox("Event log downloaded sucessfully from device", "Download Complete", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                else
                    csThisConnection.frmDeviceStatus.displayMessageBox("Incorrect number of event records downloaded from device", "Download Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                // Cleanup runs in both outcomes, after the message box has been shown.
                csThisConnection.frmDeviceStatus.cleanupEventLogUploadScreen();
            }
            else
            {
                // There is no try block here, so a short buffer or any other exception goes up to
                // the handler in ProcessDeviceResponse.
                FormDeviceStatus.LOG_EVENT evtEvent = new FormDeviceStatus.LOG_EVENT();

                // unpack time stamp, event type and event data bytes
                evtEvent.stEventTime.intSecond = bytMsgData[intStartingIndex++];
                evtEvent.stEventTime.intMinute = bytMsgData[intStartingIndex++];
                evtEvent.stEventTime.intHour = bytMsgData[intStartingIndex++];
                evtEvent.stEventTime.intDay = bytMsgData[intStartingIndex++];
                evtEvent.stEventTime.intMonth = bytMsgData[intStartingIndex++];
                evtEvent.stEventTime.intYear = bytMsgData[intStartingIndex++];
                evtEvent.bytEventType = bytMsgData[intStartingIndex++];
                // After the six time bytes and the type byte the event data starts 9 bytes past
                // the command byte's successor, so the data begins at buffer index 10.
                for (n = 0; n < FormDeviceStatus.MAX_EVENT_DATA; n++)
                    evtEvent.bytEventData[n] = bytMsgData[intStartingIndex++];
                csThisConnection.frmDeviceStatus.displayEventRecord(evtEvent);
                // The shown number is the received count plus one before it is incremented, so the
                // first record reads as 1 of the announced total.
                csThisConnection.frmDeviceStatus.updateEventLogDownloadStatus(true, string.Format("Downloading: Event Record {0} of {1}", intNoOfEventRecordsReceived + 1, intNoOfEventRecordsInDevice));
                intNoOfEventRecordsReceived++;
                // Requesting the next record from inside the reply handler is what keeps the chain
                // going; without this call the download would stop after one record.
                csThisConnection.frmDeviceStatus.getNextEventRecord();
            }
        }

        /// <summary>
        /// Reads the status reply in a fixed order, where MAX_AMPS and MAX_CHANNELS set some counts
        /// and the TX and RX channel counts come from the reply itself. Fields are written to the
        /// device status as they are parsed, and the form is only refreshed once every field has
        /// been read, so an exception part way through leaves some fields updated but triggers no
        /// refresh.
        /// </summary>
        private void ProcessStatusResponse(byte[] bytMsg, int intStartingIndex)
        {
            int intIndex = intStartingIndex;
            METERING_MODE intReceivedMeteringMode;

            try
            {
                // One byte per amplifier, cast to AMP_STATE without checking range.
                for (int i = 0; i < clsDeviceInfo.MAX_AMPS; i++)
                {
                    csThisConnection.csDeviceStatus.intAmpState[i] = (clsDeviceStatus.AMP_STATE)bytMsg[intIndex++];
                }
                // These two counts set how many floats the next loops read, so a count larger than
                // the target arrays throws and is reported by the catch below.
                csThisConnection.csDeviceStatus.intNoOfTxChannels = bytMsg[intIndex++];
                csThisConnection.csDeviceStatus.intNoOfRxChannels = bytMsg[intIndex++];

                // Each float takes 4 bytes in the host's byte order; with 2 TX channels these take
                // 8 bytes and the metering byte follows them.
                for (int i = 0; i < csThisConnection.csDeviceStatus.intNoOfTxChannels; i++)
                {
                    csThisConnection.csDeviceStatus.sngTxChannelData[i] = BitConverter.ToSingle(bytMsg, intIndex);
                    intIndex += 4;
                }

                // The mode is held locally and only used in the UpdateMeters call, not stored in
                // the device status.
                intReceivedMeteringMode = (METERING_MODE)bytMsg[intIndex++];

                for (int i = 0; i < csThisConnection.csDeviceStatus.intNoOfRxChannels; i++)
                {
                    csThisConnection.csDeviceStatus.sngRxChannelData[i] = BitConverter.ToSingle(bytMsg, intIndex);
                    intIndex += 4;
                }
                for (int i = 0; i < csThisConnection.csDeviceStatus.intNoOfRxChannels; i++)
                {
                    // Only a byte of exactly 1 is true; 0, 2 or any other value reads as false,
                    // and the same rule applies to every flag in this reply.
                    csThisConnection.csDeviceStatus.blnMeterLeds[i] = (bytMsg[intIndex++] == 1 ? true : false);
                }

                csThisConnection.csDeviceStatus.sngAmpTemp = BitConverter.ToSingle(bytMsg, intIndex);
                intIndex += 4;
                csThisConnection.csDeviceStatus.sngMCUTemp = BitConverter.ToSingle(bytMsg, intIndex);
                intIndex += 4;

                csThisConnection.csDeviceStatus.intVoltageSelectSwitch = bytMsg[intIndex++];

                csThisConnection.csDeviceStatus.blnExtMute = (bytMsg[intIndex++] == 1 ? true : false);

                for (int i = 0; i < clsDeviceInfo.MAX_CHANNELS; i++)
                {
                    csThisConnection.csDeviceStatus.blnChannelMuted[i] = (bytMsg[intIndex++] == 1 ? true : false);
                }

                // While the user is changing a local trim the received value is not stored, so the
                // form's value is not overwritten, but the index still moves 4 bytes so the fields
                // after it stay aligned.
                for (int i = 0; i < clsDeviceInfo.MAX_CHANNELS; i++)
                {
                    if (false == csThisConnection.frmDeviceStatus.localTrimChangeInProgress())
                    {
                        csThisConnection.csDeviceStatus.sngLocalChannelTrim[i] = BitConverter.ToSingle(bytMsg, intIndex);
                    }
                    intIndex += 4;
                }

                // Remote trims are always stored, even while a local trim change is in progress.
                for (int i = 0; i < clsDeviceInfo.MAX_CHANNELS; i++)
                {
                    csThisConnection.csDeviceStatus.sngRemoteChannelTrim[i] = BitConverter.ToSingle(bytMsg, intIndex);
                    intIndex += 4;
                }

                // Uses the same skip rule as the local trims, keeping the total trims unchanged
                // while a local change is in progress.
                for (int i = 0; i < clsDeviceInfo.MAX_CHANNELS; i++)
                {
                    if (false == csThisConnection.frmDeviceStatus.localTrimChangeInProgress())
                    {
                        csThisConnection.csDeviceStatus.sngTotalChannelTrim[i] = BitConverter.ToSingle(bytMsg, intIndex);
                    }
                    intIndex += 4;
                }

                // This flag is parsed and stored but is not passed to any of the form refreshes
                // below.
                csThisConnection.csDeviceStatus.blnEventLogFull = (bytMsg[intIndex++] == 1 ? true : false);

                // The meters are refreshed only when the device reports at least one RX channel;
                // the other displays are refreshed on every status reply.
                if (csThisConnection.csDeviceStatus.intNoOfRxChannels != 0)
                {
                    csThisConnection.frmDeviceStatus.UpdateMeters(intReceivedMeteringMode);
                }
                csThisConnection.frmDeviceStatus.UpdateAmpStatus();
                csThisConnection.frmDeviceStatus.UpdateTemps();
                csThisConnection.frmDeviceStatus.UpdateVoltageSelectSwitch();
                csThisConnection.frmDeviceStatus.UpdateExtMute();
                csThisConnection.frmDeviceStatus.updateChannelMutes();
                csThisConnection.frmDeviceStatus.updateLocalChannelTrims();
                csThisConnection.frmDeviceStatus.updateRemoteChannelTrims();
                csThisConnection.frmDeviceStatus.updateTotalChannelTrims();
            }
            catch (Exception e)
            {
                csThisConnection.frmDeviceStatus.displayMessageBox(e.Message, "Process Status Response", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// The first byte is read only to move past it; the attenuation byte, 0 to 255, goes to the
        /// form only while its remote control window exists, and is otherwise dropped.
        /// </summary>
        private void ProcessGetRemoteAttenuation(byte[] bytMsg, int intStartingIndex)
        {
            int intIndex = intStartingIndex;
            try
            {
                byte interfaceDeviceType = bytMsg[intIndex++];
                int attenuation = bytMsg[intIndex++];

                if (csThisConnection.frmDeviceStatus.frmRemoteCtl != null)
                {
                    csThisConnection.frmDeviceStatus.updateRemoteCtlAtten(attenuation);
                }
            }
            catch (Exception e)
            {
                csThisConnection.frmDeviceStatus.displayMessageBox(e.Message, "Process Get Remote Attenuation", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// The channel byte is used directly as an array index, so a number at or above the array's
        /// length throws and is shown in the box below, leaving every mute unchanged.
        /// </summary>
        private void ProcessGetChannelMute(byte[] bytMsg, int intStartingIndex)
        {
            int intIndex = intStartingIndex;
            try
            {
                int intChannelNumber = bytMsg[intIndex++];
                csThisConnection.csDeviceStatus.blnChannelMuted[intChannelNumber] = (bytMsg[intIndex++] == 1 ? true : false);

                csThisConnection.frmDeviceStatus.updateChannelMutes();
            }
            catch (Exception e)
            {
                csThisConnection.frmDeviceStatus.displayMessageBox(e.Message, "Process Get Channel Mute", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /* ************************************************* */
        // This function interprets our received response message.
        public void ProcessDeviceResponse()
        {
            // Index 0 holds the command code; each case reads its own fields from index 1 onward,
            // and the payload length is not consulted.
            int intIndex = 0;

            // The state is reset before any parsing, so the receiver resumes its header search
            // whatever happens below, including when no status form exists and the message is
            // simply dropped.
            intRcvCommState = RCV_COMM_STATE.WAITING_FOR_HEADER;

            if (null != csThisConnection.frmDeviceStatus)
            {
                try
                {
                    // The code is compared as a byte with each HOST_CMD_CODES value cast to byte.
                    byte bytResponse = bytRcvQueue[intIndex++];

                    switch (bytResponse)
                    {
                        case (byte)HOST_CMD_CODES.VALID_CMD_RESPONSE:
                            // This does nothing in this project.
                            break;

                        // This and the next case show a fixed error box with no data read past the
                        // code.
                        case (byte)HOST_CMD_CODES.INVALID_CMD_RESPONSE:
                            // The device says that it doesn’t know what we want from it.
                            csThisConnection.frmDeviceStatus.displayMessageBox("Invalid command response from device", "Communications Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            break;

                        case (byte)HOST_CMD_CODES.INVALID_PARAMETER_RESPONSE:
                            // The device doesn’t like the parameters that we wanted to send it.
                            csThisConnection.frmDeviceStatus.displayMessageBox("Invalid parameter response from device", "Communications Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            break;

                        // The version bytes come low then high and print as two-digit fields, so
                        // low 5 and high 1 give "01.05".
                        case (byte)HOST_CMD_CODES.GET_FIRMWARE_VERSION:
                            // The device is running this revision of code.
                            byte bytRevLo = bytRcvQueue[intIndex++];
                            byte bytRevHi = bytRcvQueue[intIndex++];
                            csThisConnection.frmDeviceStatus.UpdateFirmwareVersion(string.Format("{0:D2}.{1:D2}", bytRevHi, bytRevLo));
                            break;

                        // Passes index 1, where the amplifier states begin.
                        case (byte)HOST_CMD_CODES.STATUS_REQUEST:
                            // This sends all of the stuff that the host wants to see.
                            ProcessStatusResponse(bytRcvQueue, intIndex);
                            break;

                        case (byte)HOST_CMD_CODES.IDENTIFY:
                            // For this and the other acknowledgment cases the byte at index 1 is
                            // the result: 1 means success and any other value brings up an error
                            // box titled for the command, with nothing else read.
                            if (1 != bytRcvQueue[intIndex])
                            {
                                //error response
                                csThisConnection.frmDeviceStatus.displayMessageBox("Error response from device", "Identify", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            }
                            break;

                        case (byte)HOST_CMD_CODES.GO_TO_BOOTLOADER_MODE:
                            // No response is expected from the device.
                            break;

                        // Index 1 is passed over and the model byte is taken from index 2 and cast
                        // without a range check.
                        case (byte)HOST_CMD_CODES.GET_DEVICE_MODEL:
                            intIndex++; //skip revkey
                            csThisConnection.csDeviceInfo.intDeviceModel = (clsDeviceInfo.MC850_MODELS)bytRcvQueue[intIndex++];
                            csThisConnection.frmDeviceStatus.UpdateDeviceModel(csThisConnection.csDeviceInfo.intDeviceModel);
                            break;

                        // The acknowledgment is read with a post-increment, so on success the
                        // echoed model is read from index 2.
                        case (byte)HOST_CMD_CODES.SET_DEVICE_MODEL:
                            if (1 != bytRcvQueue[intIndex++])
                            {
                                //error response
                                csThisConnection.frmDeviceStatus.displayMessageBox("Error response from device", "Set Device Model", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            }
                            else
                            {
                                csThisConnection.csDeviceInfo.intDeviceModel = (clsDeviceInfo.MC850_MODELS)bytRcvQueue[intIndex++];
                                csThisConnection.frmDeviceStatus.UpdateDeviceModel(csThisConnection.csDeviceInfo.intDeviceModel);
                            }
                            break;

                        // Index 1 is passed on and the form decodes the address bytes.
                        case (byte)HOST_CMD_CODES.GET_IP_ADDR:
                            // IP Address.
                            ProcessIPAddr(bytRcvQueue, intIndex);
                            break;

                        case (byte)HOST_CMD_CODES.SET_CODEC_DATA:
                            if (1 != bytRcvQueue[intIndex])
                            {
                                //error response
                                csThisConnection.frmDeviceStatus.displayMessageBox("Error response from device", "Set Codec Data", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            }
                            break;

                        case (byte)HOST_CMD_CODES.GET_CODEC_DATA:
                            if (1 != bytRcvQueue[intIndex])
                            {
                                //error response
                                csThisConnection.frmDeviceStatus.displayMessageBox("Error response from device", "Get Codec Data", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            }
                            break;

                        case (byte)HOST_CMD_CODES.SET_LOCAL_CHANNEL_TRIM:
                            if (1 != bytRcvQueue[intIndex])
                            {
                                //error response
                                csThisConnection.frmDeviceStatus.displayMessageBox("Error response from device", "Set Channel Trim", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            }
                            break;

                        // Neither trim reply is decoded; trims reach the form only through the
                        // status reply.
                        case (byte)HOST_CMD_CODES.GET_LOCAL_CHANNEL_TRIMS:
                            // Trims are part of the STATUS_REQUEST response.
                            break;

                        case (byte)HOST_CMD_CODES.GET_TOTAL_CHANNEL_TRIMS:
                            // Trims are part of the STATUS_REQUEST response.
                            break;

                        case (byte)HOST_CMD_CODES.SET_CHANNEL_MUTE:
                            if (1 != bytRcvQueue[intIndex])
                            {
                                //error response
                                csThisConnection.frmDeviceStatus.displayMessageBox("Error response from device", "Set Channel Mute", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            }
                            break;

                        case (byte)HOST_CMD_CODES.GET_CHANNEL_MUTE:
                            // - Channel mute status.
                            ProcessGetChannelMute(bytRcvQueue, intIndex);
                            break;

                        // Nothing is read for this code.
                        case (byte)HOST_CMD_CODES.STATUS_UPDATE_REQUEST:
                            // - nothing received.
                            break;

                        case (byte)HOST_CMD_CODES.RESET_REMOTE:
                            if (1 != bytRcvQueue[intIndex])
                            {
                                //error response
                                csThisConnection.frmDeviceStatus.displayMessageBox("Error response from device", "Reset Remote", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            }
                            break;

                        case (byte)HOST_CMD_CODES.AMP_CONTROL:
                            if (1 != bytRcvQueue[intIndex])
                            {
                                //error response
                                csThisConnection.frmDeviceStatus.displayMessageBox("Error response from device", "Amp Control", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            }
                            break;

                        case (byte)HOST_CMD_CODES.SET_SYSTEM_STANDBY:
                            if (1 != bytRcvQueue[intIndex])
                            {
                                //error response
                                csThisConnection.frmDeviceStatus.displayMessageBox("Error response from device", "Set Standby", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            }
                            break;

                        case (byte)HOST_CMD_CODES.SET_NAME_STRINGS:
                            if (1 != bytRcvQueue[intIndex])
                            {
                                //error response
                                csThisConnection.frmDeviceStatus.displayMessageBox("Error response from device", "Set Name Strings", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            }
                            break;

                        case (byte)HOST_CMD_CODES.GET_NAME_STRINGS:
                            ProcessNameStrings(bytRcvQueue, intIndex);
                            break;

                        case (byte)HOST_CMD_CODES.SET_AUTOSLEEP_TIME:
                            if (1 != bytRcvQueue[intIndex])
                            {
                                //error response
                                csThisConnection.frmDeviceStatus.displayMessageBox("Error response from device", "Set Autosleep Time", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            }
                            break;

                        case (byte)HOST_CMD_CODES.GET_AUTOSLEEP_TIME:
                            ProcessAutoSleepTime(bytRcvQueue, intIndex);
                            break;

                        case (byte)HOST_CMD_CODES.SET_SPEAKER_IMPEDANCE:
                            if (1 != bytRcvQueue[intIndex])
                            {
                                //error response
                                csThisConnection.frmDeviceStatus.displayMessageBox("Error response from device", "Set Speaker Impedance", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            }
                            break;

                        case (byte)HOST_CMD_CODES.GET_SPEAKER_IMPEDANCE:
                            ProcessSpeakerImpedance(bytRcvQueue, intIndex);
                            break;

                        case (byte)HOST_CMD_CODES.SET_POWER_ALLOCATION:
                            if (1 != bytRcvQueue[intIndex])
                            {
                                //error response
                                csThisConnection.frmDeviceStatus.displayMessageBox("Error response from device", "Set Power Allocation", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            }
                            break;

                        case (byte)HOST_CMD_CODES.GET_POWER_ALLOCATION:
                            ProcessPowerAllocation(bytRcvQueue, intIndex);
                            break;

                        case (byte)HOST_CMD_CODES.SET_SIGNAL_THRESHOLD_LEVEL:
                            if (1 != bytRcvQueue[intIndex])
                            {
                                //error response
                                csThisConnection.frmDeviceStatus.displayMessageBox("Error response from device", "Set Signal Threshold Level", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            }
                            break;

                        case (byte)HOST_CMD_CODES.GET_SIGNAL_THRESHOLD_LEVEL:
                            ProcessSignalThresholdLevel(bytRcvQueue, intIndex);
                            break;

                        // The data length is a UInt16 at indexes 1 and 2 in the host's byte order,
                        // for example 0x10, 0x00 giving 16; the data itself starts at index 3.
                        case (byte)HOST_CMD_CODES.GET_DEBUG_DATA:
                            {
                                int intDataLength = BitConverter.ToUInt16(bytRcvQueue, intIndex);
                                intIndex = intIndex + 2;
                                ProcessDebugData(bytRcvQueue, intIndex, intDataLength);
                            }
                            break;

                        case (byte)HOST_CMD_CODES.SET_STATIC_IP_INFO:
                            if (1 != bytRcvQueue[intIndex])
                            {
                                //error response
                                csThisConnection.frmDeviceStatus.displayMessageBox("Error response from device", "Set Static IP Info", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            }
                            break;

                        case (byte)HOST_CMD_CODES.GET_STATIC_IP_INFO:
                            ProcessStaticIPInfo(bytRcvQueue, intIndex);
                            break;

                        case (byte)HOST_CMD_CODES.SET_CLOCK:
                            if (1 != bytRcvQueue[intIndex])
                            {
                                //error response
                                csThisConnection.frmDeviceStatus.displayMessageBox("Error response from device", "Set Clock", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            }
                            break;

                        case (byte)HOST_CMD_CODES.GET_CLOCK:
                            ProcessClock(bytRcvQueue, intIndex);
                            break;

                        // Starts the chain: this reply stores the record count and requests the
                        // first record, and each GET_NEXT_EVENT_RECORD reply below requests the
                        // next.
                        case (byte)HOST_CMD_CODES.START_EVENT_LOG_UPLOAD:
                            ProcessStartEventLogDownloadResponse(bytRcvQueue, intIndex);
                            break;

                        case (byte)HOST_CMD_CODES.GET_NEXT_EVENT_RECORD:
                            ProcessEventRecord(bytRcvQueue, intIndex);
                            break;

                        case (byte)HOST_CMD_CODES.ERASE_EVENT_LOG:
                            if (1 != bytRcvQueue[intIndex])
                            {
                                //error response
                                csThisConnection.frmDeviceStatus.displayMessageBox("Error response from device", "Erase Event Log", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            }
                            break;

                        case (byte)HOST_CMD_CODES.SET_OVERTEMP_WARNING_THRESHOLD:
                            if (1 != bytRcvQueue[intIndex])
                            {
                                //error response
                                csThisConnection.frmDeviceStatus.displayMessageBox("Error response from device", "Set Overtemp Warning Threshold", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            }
                            break;

                        case (byte)HOST_CMD_CODES.GET_OVERTEMP_WARNING_THRESHOLD:
                            ProcessOvertempWarningThreshold(bytRcvQueue, intIndex);
                            break;

                        // Unlike the other acknowledgments, success carries data: the
                        // pre-increment passes index 2, just past the acknowledgment byte.
                        case (byte)HOST_CMD_CODES.LOAD_TEST:
                            if (1 != bytRcvQueue[intIndex])
                            {
                                //error response
                                csThisConnection.frmDeviceStatus.displayMessageBox("Error response from device.\nVerify device is ready.", "Perform Load Test", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            }
                            else
                            {
                                ProcessLoadTestResults(bytRcvQueue, ++intIndex);
                            }
                            break;

                        case (byte)HOST_CMD_CODES.SET_LOAD_TEST_ALARM_THRESHOLD:
                            if (1 != bytRcvQueue[intIndex])
                            {
                                //error response
                                csThisConnection.frmDeviceStatus.displayMessageBox("Error response from device", "Set Load Test Alarm Threshold", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            }
                            break;

                        case (byte)HOST_CMD_CODES.GET_LOAD_TEST_INFO:
                            ProcessLoadTestInfo(bytRcvQueue, intIndex);
                            break;

                        case (byte)HOST_CMD_CODES.SET_METERING_MODE:
                            if (1 != bytRcvQueue[intIndex])
                            {
                                //error response
                                csThisConnection.frmDeviceStatus.displayMessageBox("Error response from device", "Set Metering Mode", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            }
                            break;

                        case (byte)HOST_CMD_CODES.REMOTE_ATTENUATION_DECREASE_3dB:
                            if (1 != bytRcvQueue[intIndex])
                            {
                                //error response
                                csThisConnection.frmDeviceStatus.displayMessageBox("Error response from device", "Remote Attenuation Decrease 3dB", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            }
                            break;

                        case (byte)HOST_CMD_CODES.REMOTE_ATTENUATION_INCREASE_3dB:
                            if (1 != bytRcvQueue[intIndex])
                            {
                                //error response
                                csThisConnection.frmDeviceStatus.displayMessageBox("Error response from device", "Remote Attenuation Increase 3dB", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            }
                            break;

                        case (byte)HOST_CMD_CODES.REMOTE_ATTENUATION_DECREASE_1dB:
                            if (1 != bytRcvQueue[intIndex])
                            {
                                //error response
                                csThisConnection.frmDeviceStatus.displayMessageBox("Error response from device", "Remote Attenuation Decrease 1dB", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            }
                            break;

                        case (byte)HOST_CMD_CODES.REMOTE_ATTENUATION_INCREASE_1dB:
                            if (1 != bytRcvQueue[intIndex])
                            {
                                //error response
                                csThisConnection.frmDeviceStatus.displayMessageBox("Error response from device", "Remote Attenuation Increase 1dB", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            }
                            break;

                        case (byte)HOST_CMD_CODES.REMOTE_ATTENUATION_DISCRETE:
                            if (1 != bytRcvQueue[intIndex])
                            {
                                //error response
                                csThisConnection.frmDeviceStatus.displayMessageBox("Error response from device", "Remote Set Attenuation", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            }
                            break;

                        // Passes index 1; the helper reads the type byte and then the attenuation
                        // byte.
                        case (byte)HOST_CMD_CODES.REMOTE_GET_ATTENUATION:
                            ProcessGetRemoteAttenuation(bytRcvQueue, intIndex);
                            break;

                        case (byte)HOST_CMD_CODES.SET_OVERTEMP_SHUTDOWN_THRESHOLD:
                            if (1 != bytRcvQueue[intIndex])
                            {
                                //error response
                                csThisConnection.frmDeviceStatus.displayMessageBox("Error response from device", "Set Overtemp Shutdown Threshold", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            }
                            break;

                        case (byte)HOST_CMD_CODES.GET_OVERTEMP_SHUTDOWN_THRESHOLD:
                            ProcessOvertempShutdownThreshold(bytRcvQueue, intIndex);
                            break;

                        case (byte)HOST_CMD_CODES.SET_DEBUG_DATA:
                            if (1 != bytRcvQueue[intIndex])
                            {
                                //error response
                                csThisConnection.frmDeviceStatus.displayMessageBox("Error response from device", "Set Debug Data", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            }
                            break;

                        // Reached for code 0 and for any value from MAX_HOST_CMD_CODES upward, as
                        // well as for any other byte that matches no case.
                        default:
                            csThisConnection.frmDeviceStatus.displayMessageBox("Unknown response from device", "Communications Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            break;
                    }
                }
                catch (Exception e)
                {
                    // This box shows the full exception text including the stack trace, while the
                    // helpers show only the message.
                    csThisConnection.frmDeviceStatus.displayMessageBox("ProcessDeviceResponse Error: " + e.ToString(), "Host Communications Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
        }
        /* ************************************************* */
        // This function is called everytime that a received character comes in
        public void processReceivedChar(byte bytNewByte)
        {
            // Called once per received byte; exceptions are discarded and leave the state as it
            // was. A sample frame 1E 02 00 01 01 04 passes through header, two length bytes
            // (length 2), two payload bytes and the checksum 2+0+1+1=4, ending in MSG_READY.
            try
            {
                switch (intRcvCommState)
                {
                    case RCV_COMM_STATE.WAITING_FOR_HEADER:
                        // Any byte other than the header is dropped in this state, which is how
                        // noise between frames is skipped.
                        if (MSG_HEADER == bytNewByte)
                        {
                            intRcvCommState = RCV_COMM_STATE.WAITING_FOR_LENGTH_BYTE1;
                        }
                        break;

                    case RCV_COMM_STATE.WAITING_FOR_LENGTH_BYTE1:
                        // The checksum is seeded with this first length byte rather than with
                        // zero, and the payload pointer is reset here because this is the first
                        // byte of a new frame.
                        uintRcvMsgChecksum = bytNewByte;
                        intRcvQueuePtr = 0;
                        intRcvMsgLength = bytNewByte;

                        intRcvCommState = RCV_COMM_STATE.WAITING_FOR_LENGTH_BYTE2;
                        break;

                    case RCV_COMM_STATE.WAITING_FOR_LENGTH_BYTE2:
                        //
                        // Save the rest of the message length.
                        // This byte is not saved as part of the data
                        // payload!
                        //
                        uintRcvMsgChecksum += bytNewByte;
                        // The second byte is the high half, so 0x2C then 0x01 give 300; 0x91 then
                        // 0x01 give 401, which is over the limit and sends the receiver back to
                        // the header search.
                        intRcvMsgLength += (bytNewByte << 8);

                        //
                        // If the amount of data is too big, then
                        // then restart looking for the msg header.
                        //
                        if (intRcvMsgLength > MAX_RECEIVE_MSG_LENGTH)
                        {
                            intRcvCommState = RCV_COMM_STATE.WAITING_FOR_HEADER;
                        }
                        else
                        {
                            //
                            // The first byte of the received message 
                            // payload is the message type code.  All 
                            // the data bytes following that code are sent 
                            // to the application action process once we 
                            // get the checksum and see that it's ok.
                            //
                            intRcvCommState = RCV_COMM_STATE.RECEIVING_PAYLOAD;
                        }
                        break;

                    case RCV_COMM_STATE.RECEIVING_PAYLOAD:
                        // save the received byte
                        bytRcvQueue[intRcvQueuePtr++] = bytNewByte;
                        // The byte is stored before the length test, so a declared length of 0
                        // still takes one byte as payload before the checksum is expected.
                        uintRcvMsgChecksum += bytNewByte;

                        // The length test comes first, so a frame ends once the stored count
                        // reaches the declared length.
                        if (intRcvQueuePtr >= intRcvMsgLength)
                        {
                            intRcvCommState = RCV_COMM_STATE.WAITING_FOR_CHECKSUM;
                        }
                        else if (intRcvQueuePtr >= RCV_QUEUE_SIZE)
                        {
                            // Restarts the header search if the write pointer reaches the end of
                            // the queue array.
                            intRcvCommState = RCV_COMM_STATE.WAITING_FOR_HEADER;
                        }
                        break;

                    case RCV_COMM_STATE.WAITING_FOR_CHECKSUM:
                        //
                        // Keep only the lowest order bits.
                        //
                        uintRcvMsgChecksum &= 0x00ff;

                        // Example: length bytes 02 00 and payload FF 02 sum to 259, whose low byte
                        // 0x03 must equal the checksum byte.
                        if (uintRcvMsgChecksum == bytNewByte)
                        {
                            // Message payload is now in bytRcvQueue, and length is intRcvQueuePtr.
                            intRcvCommState = RCV_COMM_STATE.MSG_READY;
                        }
                        else
                        {
                            //
                            // If the checksum calculation didn't match this guy's,
                            // just restart the algorithm.  Sometimes, the other
                            // guy is doing odd things.  In other words, this message
                            // payload is trash.
                            intRcvCommState = RCV_COMM_STATE.WAITING_FOR_HEADER;
                        }
                        break;

                    // Bytes that arrive in this state are discarded, not queued, until
                    // ProcessDeviceResponse resets the state, so a frame that starts before then
                    // is lost.
                    case RCV_COMM_STATE.MSG_READY:
                        // If we get a new byte, and the last message isn't processed, then we wait.  The Prossessing of the message will be done by the other thread once done!
                        // just break and do not set the RCV_COMM_STATE to WAITINF_FOR_HEADER.
                        break;

                    // Any state value not listed above restarts the header search.
                    default:
                        intRcvCommState = RCV_COMM_STATE.WAITING_FOR_HEADER;
                        break;
                }; // end switch
            }
            catch (Exception)
            {
            }
        }
    }
}
