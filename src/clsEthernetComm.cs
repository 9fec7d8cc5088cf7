/*
 * Keeps a TCP link to one device and trades framed request and response messages with it, driven
 * by two System.Timers timers. The 100 ms transmit timer runs a state machine that opens a
 * connection, steps through ports 50000 to 50009 until one connects, and then sends one queued
 * frame at a time. Whenever the queue is empty it refills it with an information batch or a status
 * request. The 10 ms receive timer reads the waiting bytes, hands each to csHostCommunications,
 * and clears the waiting flag when a full response arrives or after three seconds without one.
 * Public send methods only build a frame with assembleMsg and enqueue it, so callers share
 * MsgQueue, the waiting flag and the connection state with both timer threads, and more than five
 * timeouts in a row end in OFFLINE_ERROR.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Collections.Concurrent;
using System.Text;
using System.Windows.Forms;
using System.Net;
using System.Net.Sockets;
using System.Timers;
using Iocomp;

namespace DorbeVan
{
    /// <summary>
    /// One instance serves one clsConnection; it starts its own timers in the constructor, so it
    /// begins connecting as soon as it is created.
    /// </summary>
    public class clsEthernetComm
    {
        /// <summary>
        /// Consecutive response timeouts allowed: the count is checked with a pre-increment and
        /// &gt;, so the sixth timeout in a row takes the link offline.
        /// </summary>
        private const int MAX_MSG_RETRIES = 5;
        /// <summary>
        /// Measured by the receive task from dtMsgSentTime, which sendDeviceMsg stamps for each
        /// frame.
        /// </summary>
        private const int NORMAL_MSG_TIMEOUT = 3000;        // 3 seconds
        /// <summary>
        /// Used for three things: the socket send and receive timeouts, and how long the transmit
        /// task waits for BeginConnect before trying the next port.
        /// </summary>
        private const int CONNECTION_ATTEMPT_TIMEOUT = 500; // 500 msec
        /// <summary>
        /// Width of the port scan: candidate ports run from SERVER_PORTS_START to
        /// SERVER_PORTS_START + MAX_CONNECTIONS - 1, that is 50000 to 50009.
        /// </summary>
        private const int MAX_CONNECTIONS = 10;
        private const int SERVER_PORTS_START = 50000;

        /// <summary>
        /// Replaced by a new socket on each openConnection call and set to null by closeConnection;
        /// the receive task treats null as nothing to read.
        /// </summary>
        private Socket EthernetSocket;

        /// <summary>
        /// Port being tried or in use; it moves forward on each failed attempt and returns to
        /// SERVER_PORTS_START after the link goes offline.
        /// </summary>
        public int intPortNo;

        public enum CONNECTION_STATE { CONNECTION_NOT_OPEN, WAITING_FOR_CONNECTION,
                                COMMUNICATING_WITH_DEVICE, OFFLINE_ERROR}

        /// <summary>
        /// Written by the transmit task for every move except the one to OFFLINE_ERROR, which the
        /// receive task makes. No code in this class moves it out of OFFLINE_ERROR.
        /// </summary>
        private CONNECTION_STATE intConnectionState = CONNECTION_STATE.CONNECTION_NOT_OPEN;
        /// <summary>
        /// Start time of the current BeginConnect, compared with CONNECTION_ATTEMPT_TIMEOUT while
        /// in WAITING_FOR_CONNECTION.
        /// </summary>
        private DateTime dtConnectionAttemptTime;
        /// <summary>
        /// The queue is filled from UI calls, drained by the transmit timer thread and cleared on
        /// close, so it is a thread-safe queue.
        /// </summary>
        private ConcurrentQueue<byte[]> MsgQueue = new ConcurrentQueue<byte[]>();
        /// <summary>
        /// Fires every 100 ms and drives transmitTask.
        /// </summary>
        private System.Timers.Timer transmitTimer;
        /// <summary>
        /// Fires every 10 ms and drives receiveTask.
        /// </summary>
        private System.Timers.Timer receiveTimer;

        /// <summary>
        /// Set true only when the transmit task sees the socket connect, and false only in
        /// closeConnection; transmitTask sends nothing while it is false.
        /// </summary>
        private bool blnDeviceConnected = false;
        /// <summary>
        /// While true, an empty queue is refilled with the full getDeviceInformation batch rather
        /// than one status request, so it has to be cleared through setDeviceConnected(true) or the
        /// batch repeats.
        /// </summary>
        private bool blnDeviceJustConnected = false;

        /// <summary>
        /// Allows only one request in flight: the transmit task sends nothing while it is set, and
        /// the receive task clears it on a complete response or on timeout.
        /// </summary>
        private bool blnWaitingForResponse = false;
        /// <summary>
        /// Consecutive timeouts since the last complete response or the last connect.
        /// </summary>
        private int intMsgRetries = 0;
        private DateTime dtMsgSentTime;

        /// <summary>
        /// Source of the device IP address, the status form and the response parser used by this
        /// class.
        /// </summary>
        private clsConnection csThisConnection;

        public clsEthernetComm(clsConnection _csConnection)
        {
            csThisConnection = _csConnection;

            // The timers are started only after the state fields are set, because the first
            // transmit tick reads intConnectionState and intPortNo at once.
            while (MsgQueue.TryDequeue(out _)) { }

            intConnectionState = CONNECTION_STATE.CONNECTION_NOT_OPEN;
            intPortNo = SERVER_PORTS_START;
            blnDeviceConnected = false;
            blnDeviceJustConnected = false;

            // System.Timers.Timer raises Elapsed on thread-pool threads, so both tasks run off the
            // UI thread and in parallel with each other.
            transmitTimer = new System.Timers.Timer(100);
            transmitTimer.Elapsed += new ElapsedEventHandler(transmitTimer_Elapsed);
            transmitTimer.Enabled = true;

            receiveTimer = new System.Timers.Timer(10);
            receiveTimer.Elapsed += new ElapsedEventHandler(receiveTimer_Elapsed);
            receiveTimer.Enabled = true;
        }

        /// <summary>
        /// The timer stays disabled while transmitTask runs, so a slow pass does not get more ticks
        /// on top of it. A MessageBox raised inside the task holds the timer off until it is
        /// dismissed.
        /// </summary>
        private void transmitTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            transmitTimer.Enabled = false;
            transmitTask();
            transmitTimer.Enabled = true;
        }

        /// <summary>
        /// Same pattern as the transmit handler: ticks stay off while receiveTask drains the
        /// socket.
        /// </summary>
        private void receiveTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            receiveTimer.Enabled = false;
            receiveTask();
            receiveTimer.Enabled = true;
        }

        /// <summary>
        /// Only blnDeviceJustConnected changes, and it takes the inverse of the argument. Passing
        /// true clears it, so empty queues then bring single status requests. Passing false sets
        /// it, so the next empty queue brings the full information batch again.
        /// </summary>
        public void setDeviceConnected(bool blnState)
        {
            blnDeviceJustConnected = (!blnState);
        }
        
        public bool isDeviceConnected()
        {
            return (blnDeviceConnected);
        }

        /// <summary>
        /// Starts an asynchronous connect with no callback; the transmit task checks Connected on
        /// later ticks to learn the outcome. The parameter hides the field of the same name. Errors
        /// are only written to the console, and the caller still moves to WAITING_FOR_CONNECTION.
        /// </summary>
        public void openConnection(string strIPAddress, int intPortNo)
        {
            try
            {
                IPEndPoint RemoteEndPoint = new IPEndPoint(IPAddress.Parse(strIPAddress), intPortNo);
                EthernetSocket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                // These timeouts govern the blocking Send and Receive calls made later on this
                // socket.
                EthernetSocket.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReceiveTimeout, CONNECTION_ATTEMPT_TIMEOUT);
                EthernetSocket.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.SendTimeout, CONNECTION_ATTEMPT_TIMEOUT);

                Console.WriteLine("attempting connection to {0}:{1} at {2}", strIPAddress, intPortNo, DateTime.Now.ToString());
                EthernetSocket.BeginConnect(RemoteEndPoint, null, null);
            }
            catch (ArgumentNullException e)
            {
                Console.WriteLine("ArgumentNullException : {0}", e.ToString());
            }
            catch (SocketException e)
            {
                Console.WriteLine("SocketException : {0} at {1}", e.ToString(), DateTime.Now.ToString());
            }
            catch (Exception e)
            {
                Console.WriteLine("Unexpected exception : {0}", e.ToString());
            }
        }

        /// <summary>
        /// Does nothing at all when no socket exists, not even reset the flags. It leaves
        /// intConnectionState as it is, so the caller picks the next state; receiveTask sets
        /// OFFLINE_ERROR right after calling it.
        /// </summary>
        public void closeConnection()
        {
            try
            {
                if (EthernetSocket != null)
                {
                    if (EthernetSocket.Connected)
                    {
                        // Connected can still be set after the peer has dropped the link, and
                        // Shutdown may then throw; the socket is closed below all the same.
                        try
                        {
                            EthernetSocket.Shutdown(SocketShutdown.Both);
                        }
                        catch (SocketException e)
                        {
                            Console.WriteLine("SocketException : {0}", e.ToString());
                        }
                    }
                    // The socket is closed even when Shutdown failed above, and the field is
                    // nulled so both timer tasks see that no socket exists.
                    EthernetSocket.Close();
                    EthernetSocket = null;

                    blnDeviceConnected = false;
                    blnDeviceJustConnected = false;
                    blnWaitingForResponse = false;

                    // Frames still queued are dropped, so nothing meant for the old link goes out
                    // on a later one.
                    while (MsgQueue.TryDequeue(out _)) { }

                    // The status form is shut down and released here. Later code that reads
                    // frmDeviceStatus, such as the name and power-allocation builders, needs a new
                    // form first.
                    if (csThisConnection.frmDeviceStatus != null)
                    {
                        csThisConnection.frmDeviceStatus.shutdownForm();
                        csThisConnection.frmDeviceStatus.Close();
                        csThisConnection.frmDeviceStatus = null;
                    }
                }
            }
            catch (ArgumentNullException e)
            {
                Console.WriteLine("ArgumentNullException : {0}", e.ToString());
            }
            catch (SocketException e)
            {
                Console.WriteLine("SocketException : {0}", e.ToString());
            }
            catch (Exception e)
            {
                Console.WriteLine("Unexpected exception : {0}", e.ToString());
            }
        }

        /// <summary>
        /// Sends only when the socket exists and reports Connected. A frame that is skipped here is
        /// lost, because it has already been dequeued. The response timer starts whether or not
        /// the frame could be sent, so a peer that has closed its end times out like a silent one.
        /// </summary>
        private void sendDeviceMsg(byte[] bytMsg)
        {
            // The send time and flag are set before Send, so the receive task's timeout counts
            // from this moment even if Send throws.
            dtMsgSentTime = DateTime.Now;
            blnWaitingForResponse = true;
            try
            {
                if (EthernetSocket != null)
                {
                    if (EthernetSocket.Connected)
                    {
                        EthernetSocket.Send(bytMsg);
                    }
                }
            }
            catch (ArgumentNullException e)
            {
                Console.WriteLine("ArgumentNullException : {0}", e.ToString());
            }
            catch (SocketException e)
            {
                Console.WriteLine("SocketException : {0}", e.ToString());
            }
            catch (Exception e)
            {
                Console.WriteLine("Unexpected exception : {0}", e.ToString());
            }
        }

        /// <summary>
        /// Frames a message in the array it is given. The caller must leave bytes 0 to 2 free, put
        /// the payload from index 3, and size the array as payload length + 4. Byte 0 is 0x1E,
        /// bytes 1 and 2 hold the length low byte first, and the last byte is the low 8 bits of the
        /// sum of the length bytes and the payload. The same array is returned.
        /// </summary>
        private byte[] assembleMsg(ref byte[] bytMsg, int intPayloadLength)
        {
            ushort uintChecksum = 0x0000;

            int intIndex = 0;
            bytMsg[intIndex++] = 0x1E;
            bytMsg[intIndex++] = (byte)(intPayloadLength & 0x00ff);
            bytMsg[intIndex++] = (byte)((intPayloadLength >> 8) & 0x00ff);
            
            int i;
            // Sums indexes 1 through length + 2, which covers both length bytes and the payload
            // but not the 0x1E start byte. When the loop ends, i is length + 3, the checksum slot.
            // For a mute on channel 2, bytes 03 00 10 02 01 sum to 0x16, giving 1E 03 00 10 02 01
            // 16.
            for(i = 1; i <= (intPayloadLength + 2); ++i)
            {
               // The ushort may wrap on long frames, but only the low byte is sent, and the low
               // byte is the same either way.
               uintChecksum += bytMsg[i];
            }

            bytMsg[i] = (byte)(uintChecksum & 0x00ff);

            return bytMsg;
        }

        /// <summary>
        /// Shows the pattern used by every builder below: command byte at index 3, arguments after
        /// it, and length computed as intIndex - 3. Here the one-byte payload 0x04 gives 1E 01 00
        /// 04 05, since 0x01 + 0x00 + 0x04 = 0x05.
        /// </summary>
        private byte[] firmwareVersionRequestCmd()
        {
            int intIndex, intPayloadLength;

            intIndex = 3;
            byte[] bytMsg = new byte[5];
            bytMsg[intIndex++] = 0x04;
            intPayloadLength = intIndex - 3;

            return assembleMsg(ref bytMsg, intPayloadLength);
        }

        private byte[] statusRequestCmd()
        {
            int intIndex, intPayloadLength;

            intIndex = 3;
            byte[] bytMsg = new byte[5];
            bytMsg[intIndex++] = 0x05;
            intPayloadLength = intIndex - 3;

            return assembleMsg(ref bytMsg, intPayloadLength);
        }

        private byte[] identifyCmd()
        {
            int intIndex, intPayloadLength;

            intIndex = 3;
            byte[] bytMsg = new byte[5];
            bytMsg[intIndex++] = 0x06;
            intPayloadLength = intIndex - 3;

            return assembleMsg(ref bytMsg, intPayloadLength);
        }

        /// <summary>
        /// Like every public send method, this only enqueues the frame. It goes out once the link
        /// is in COMMUNICATING_WITH_DEVICE and each earlier frame has had its response or timed
        /// out.
        /// </summary>
        public void sendIdentifyCmd()
        {
            MsgQueue.Enqueue(identifyCmd());
        }

        private byte[] bootloaderModeCmd()
        {
            int intIndex, intPayloadLength;

            intIndex = 3;
            byte[] bytMsg = new byte[5];
            bytMsg[intIndex++] = 0x07;
            intPayloadLength = intIndex - 3;

            return assembleMsg(ref bytMsg, intPayloadLength);
        }

        public void sendBootloaderModeCmd()
        {
            MsgQueue.Enqueue(bootloaderModeCmd());
        }

        private byte[] getDeviceModelCmd()
        {
            int intIndex, intPayloadLength;

            intIndex = 3;
            byte[] bytMsg = new byte[5];
            bytMsg[intIndex++] = 0x08;
            intPayloadLength = intIndex - 3;

            return assembleMsg(ref bytMsg, intPayloadLength);
        }

        /// <summary>
        /// Array of 6 = 3 header bytes + command + model byte + checksum; the enum value is cast
        /// straight to one byte.
        /// </summary>
        private byte[] setDeviceModelCmd(clsDeviceInfo.MC850_MODELS intModel)
        {
            int intIndex, intPayloadLength;
            
            intIndex = 3;
            byte[] bytMsg = new byte[6];
            bytMsg[intIndex++] = 0x09;
            bytMsg[intIndex++] = (byte)intModel;
            intPayloadLength = intIndex - 3;

            return assembleMsg(ref bytMsg, intPayloadLength);
        }

        public void sendDeviceModel(clsDeviceInfo.MC850_MODELS intModel)
        {
            MsgQueue.Enqueue(setDeviceModelCmd(intModel));
        }

        private byte[] getDebugDataCmd()
        {
            int intIndex, intPayloadLength;

            intIndex = 3;
            byte[] bytMsg = new byte[5];
            bytMsg[intIndex++] = 0x20;
            intPayloadLength = intIndex - 3;

            return assembleMsg(ref bytMsg, intPayloadLength);
        }

        public void getDebugData()
        {
            MsgQueue.Enqueue(getDebugDataCmd());
        }

        private byte[] getIPAddressCmd()
        {
            int intIndex, intPayloadLength;

            intIndex = 3;
            byte[] bytMsg = new byte[5];
            bytMsg[intIndex++] = 0x0A;
            intPayloadLength = intIndex - 3;

            return assembleMsg(ref bytMsg, intPayloadLength);
        }

        /// <summary>
        /// Array of 10 = 3 header bytes + command + channel + 4 float bytes + checksum. The float
        /// goes out in the host's byte order, as BitConverter gives it. The channel is cast
        /// unchecked, so only its low 8 bits are sent.
        /// </summary>
        private byte[] setLocalChannelTrimCmd(int intChannel, float sngTrimValue)
        {
            int intIndex, intPayloadLength;
            
            intIndex = 3;
            byte[] bytMsg = new byte[10];

            bytMsg[intIndex++] = 0x0D;
            bytMsg[intIndex++] = (byte)intChannel;

            byte[] bytValue = BitConverter.GetBytes(sngTrimValue);
            for(int i = 0; i < 4; ++i)
            {
                bytMsg[intIndex++] = bytValue[i];
            }

            intPayloadLength = intIndex - 3;

            return assembleMsg(ref bytMsg, intPayloadLength);
        }

        public void sendSetLocalChannelTrim(int intChannel, float sngTrimValue)
        {
            MsgQueue.Enqueue(setLocalChannelTrimCmd(intChannel, sngTrimValue));
        }

        /// <summary>
        /// Array of 7 for command, channel and one flag byte, 0x01 for muted and 0x00 otherwise.
        /// </summary>
        private byte[] setChannelMuteCmd(int intChannel, bool blnMuteState)
        {
            int intIndex, intPayloadLength;

            intIndex = 3;
            byte[] bytMsg = new byte[7];

            bytMsg[intIndex++] = 0x10;
            bytMsg[intIndex++] = (byte)intChannel;
            bytMsg[intIndex++] = (blnMuteState ? (byte)0x01 : (byte)0x00);

            intPayloadLength = intIndex - 3;

            return assembleMsg(ref bytMsg, intPayloadLength);
        }

        public void sendSetChannelMute(int intChannel, bool blnMuteState)
        {
            MsgQueue.Enqueue(setChannelMuteCmd(intChannel, blnMuteState));
        }

        private byte[] resetRemoteCmd()
        {
            int intIndex, intPayloadLength;

            intIndex = 3;
            byte[] bytMsg = new byte[5];

            bytMsg[intIndex++] = 0x13;

            intPayloadLength = intIndex - 3;

            return assembleMsg(ref bytMsg, intPayloadLength);
        }

        public void sendResetRemote()
        {
            MsgQueue.Enqueue(resetRemoteCmd());
        }

        private byte[] ampControlCmd(int intAmpNo)
        {
            int intIndex, intPayloadLength;

            intIndex = 3;
            byte[] bytMsg = new byte[6];

            bytMsg[intIndex++] = 0x14;
            bytMsg[intIndex++] = (byte)intAmpNo;

            intPayloadLength = intIndex - 3;

            return assembleMsg(ref bytMsg, intPayloadLength);
        }

        public void sendAmpControl(int intAmpNo)
        {
            MsgQueue.Enqueue(ampControlCmd(intAmpNo));
        }

        private byte[] setSystemStandbyCmd(bool blnStandbyState)
        {
            int intIndex, intPayloadLength;

            intIndex = 3;
            byte[] bytMsg = new byte[6];

            bytMsg[intIndex++] = 0x15;
            bytMsg[intIndex++] = (blnStandbyState ? (byte)0x01 : (byte)0x00);

            intPayloadLength = intIndex - 3;

            return assembleMsg(ref bytMsg, intPayloadLength);
        }

        public void sendSetSystemStandby(bool blnStandbyState)
        {
            MsgQueue.Enqueue(setSystemStandbyCmd(blnStandbyState));
        }

        private byte[] getNameStringsCmd()
        {
            int intIndex, intPayloadLength;

            intIndex = 3;
            byte[] bytMsg = new byte[5];

            bytMsg[intIndex++] = 0x17;

            intPayloadLength = intIndex - 3;

            return assembleMsg(ref bytMsg, intPayloadLength);
        }

        /// <summary>
        /// Writes the UTF-8 bytes of the name and then pads with zeros up to 16 bytes. A longer
        /// name is cut to the whole characters that fit, so the fixed layout holds. A name of
        /// exactly 16 bytes has no zero terminator.
        /// </summary>
        private void getNameStringBytes(string strNameString, byte[] bytMsgBuffer, ref int intMsgIndex)
        {
            // Whole characters are removed from the end until the UTF-8 form fits, so a multi-byte
            // character is never split at the field edge. An empty name gives a field of all
            // zeros.
            while (System.Text.Encoding.UTF8.GetByteCount(strNameString) > clsDeviceInfo.MAX_NAME_STRING)
            {
                strNameString = strNameString.Remove(strNameString.Length - 1);
            }
            byte[] bytNameBuffer = System.Text.Encoding.UTF8.GetBytes(strNameString);

            int intIndex = 0;
            for (intIndex = 0; intIndex < bytNameBuffer.Length; ++intIndex)
            {
                bytMsgBuffer[intMsgIndex++] = bytNameBuffer[intIndex];
            }

            // intIndex carries on from the copy loop, so the padding fills exactly the part of the
            // field the name did not use.
            for (; intIndex < clsDeviceInfo.MAX_NAME_STRING; ++intIndex)
            {
                bytMsgBuffer[intMsgIndex++] = 0x00;
            }
        }

        /// <summary>
        /// Builds the frame from the status form's text fields when it is enqueued, not when it is
        /// sent, so it captures the values as they are at that moment, and frmDeviceStatus must
        /// exist. Payload = command byte + nine fields of MAX_NAME_STRING bytes; with 16-byte
        /// fields that is 145 bytes, and with header and checksum the 149-byte array is exactly
        /// full.
        /// </summary>
        private byte[] setNameStringsCmd()
        {
            int intIndex, intPayloadLength;

            intIndex = 3;
            byte[] bytMsg = new byte[149];
            bytMsg[intIndex++] = 0x16;

            // Field order on the wire: device name first, then channels 1 to 8.
            getNameStringBytes(((Iocomp.Classes.Value)csThisConnection.frmDeviceStatus.editStringDeviceName.Value).AsString, bytMsg, ref intIndex);
            getNameStringBytes(((Iocomp.Classes.Value)csThisConnection.frmDeviceStatus.editStringChannel1Name.Value).AsString, bytMsg, ref intIndex);
            getNameStringBytes(((Iocomp.Classes.Value)csThisConnection.frmDeviceStatus.editStringChannel2Name.Value).AsString, bytMsg, ref intIndex);
            getNameStringBytes(((Iocomp.Classes.Value)csThisConnection.frmDeviceStatus.editStringChannel3Name.Value).AsString, bytMsg, ref intIndex);
            getNameStringBytes(((Iocomp.Classes.Value)csThisConnection.frmDeviceStatus.editStringChannel4Name.Value).AsString, bytMsg, ref intIndex);
            getNameStringBytes(((Iocomp.Classes.Value)csThisConnection.frmDeviceStatus.editStringChannel5Name.Value).AsString, bytMsg, ref intIndex);
            getNameStringBytes(((Iocomp.Classes.Value)csThisConnection.frmDeviceStatus.editStringChannel6Name.Value).AsString, bytMsg, ref intIndex);
            getNameStringBytes(((Iocomp.Classes.Value)csThisConnection.frmDeviceStatus.editStringChannel7Name.Value).AsString, bytMsg, ref intIndex);
            getNameStringBytes(((Iocomp.Classes.Value)csThisConnection.frmDeviceStatus.editStringChannel8Name.Value).AsString, bytMsg, ref intIndex);
            
            intPayloadLength = intIndex - 3;

            return assembleMsg(ref bytMsg, intPayloadLength);
        }

        public void sendNameStrings()
        {
            MsgQueue.Enqueue(setNameStringsCmd());
        }

        /// <summary>
        /// Sends only the low 8 bits of the value, so 300 would go out as 44.
        /// </summary>
        private byte[] setAutoSleepTimeCmd(int intValue)
        {
            int intIndex, intPayloadLength;

            intIndex = 3;
            byte[] bytMsg = new byte[6];

            bytMsg[intIndex++] = 0x18;
            bytMsg[intIndex++] = (byte)intValue;

            intPayloadLength = intIndex - 3;

            return assembleMsg(ref bytMsg, intPayloadLength);
        }

        public void sendSetAutoSleepTime(int intValue)
        {
            MsgQueue.Enqueue(setAutoSleepTimeCmd(intValue));
        }

        private byte[] getAutoSleepTimeCmd()
        {
            int intIndex, intPayloadLength;

            intIndex = 3;
            byte[] bytMsg = new byte[5];

            bytMsg[intIndex++] = 0x19;

            intPayloadLength = intIndex - 3;

            return assembleMsg(ref bytMsg, intPayloadLength);
        }

        /// <summary>
        /// Float sent as 4 bytes in host byte order; array of 9 = 3 header bytes + command + 4
        /// value bytes + checksum. The same layout is used by the other one-float setters below.
        /// </summary>
        private byte[] setSignalThresholdLevelCmd(float sngValue)
        {
            int intIndex, intPayloadLength;

            intIndex = 3;
            byte[] bytMsg = new byte[9];

            bytMsg[intIndex++] = 0x1E;

            byte[] bytValue = BitConverter.GetBytes(sngValue);
            for(int i = 0; i < 4; ++i)
            {
                bytMsg[intIndex++] = bytValue[i];
            }

            intPayloadLength = intIndex - 3;

            return assembleMsg(ref bytMsg, intPayloadLength);
        }

        public void sendSetSignalThresholdLevel(float sngValue)
        {
            MsgQueue.Enqueue(setSignalThresholdLevelCmd(sngValue));
        }

        private byte[] getSignalThresholdLevelCmd()
        {
            int intIndex, intPayloadLength;

            intIndex = 3;
            byte[] bytMsg = new byte[5];

            bytMsg[intIndex++] = 0x1F;

            intPayloadLength = intIndex - 3;

            return assembleMsg(ref bytMsg, intPayloadLength);
        }

        public void sendGetSignalThresholdLevel()
        {
            MsgQueue.Enqueue(getSignalThresholdLevelCmd());
        }

        private byte[] setSpeakerImpedanceCmd(int intValue)
        {
            int intIndex, intPayloadLength;

            intIndex = 3;
            byte[] bytMsg = new byte[6];

            bytMsg[intIndex++] = 0x1A;
            bytMsg[intIndex++] = (byte)intValue;

            intPayloadLength = intIndex - 3;

            return assembleMsg(ref bytMsg, intPayloadLength);
        }

        public void sendSetSpeakerImpedance(int intValue)
        {
            MsgQueue.Enqueue(setSpeakerImpedanceCmd(intValue));
        }

        private byte[] getSpeakerImpedanceCmd()
        {
            int intIndex, intPayloadLength;

            intIndex = 3;
            byte[] bytMsg = new byte[5];

            bytMsg[intIndex++] = 0x1B;

            intPayloadLength = intIndex - 3;

            return assembleMsg(ref bytMsg, intPayloadLength);
        }

        public void sendGetSpeakerImpedance()
        {
            MsgQueue.Enqueue(getSpeakerImpedanceCmd());
        }

        private byte[] setOvertempWarningThresholdCmd(float sngValue)
        {
            int intIndex, intPayloadLength;

            intIndex = 3;
            byte[] bytMsg = new byte[9];

            bytMsg[intIndex++] = 0x28;

            byte[] bytValue = BitConverter.GetBytes(sngValue);
            for(int i = 0; i < 4; ++i)
            {
                bytMsg[intIndex++] = bytValue[i];
            }

            intPayloadLength = intIndex - 3;

            return assembleMsg(ref bytMsg, intPayloadLength);
        }

        public void sendSetOvertempWarningThreshold(float sngValue)
        {
            MsgQueue.Enqueue(setOvertempWarningThresholdCmd(sngValue));
        }

        private byte[] getOvertempWarningThresholdCmd()
        {
            int intIndex, intPayloadLength;

            intIndex = 3;
            byte[] bytMsg = new byte[5];

            bytMsg[intIndex++] = 0x29;

            intPayloadLength = intIndex - 3;

            return assembleMsg(ref bytMsg, intPayloadLength);
        }

        public void sendGetOvertempWarningThreshold()
        {
            MsgQueue.Enqueue(getOvertempWarningThresholdCmd());
        }

        private byte[] setOvertempShutdownThresholdCmd(float sngValue)
        {
            int intIndex, intPayloadLength;

            intIndex = 3;
            byte[] bytMsg = new byte[9];

            bytMsg[intIndex++] = 0x34;

            byte[] bytValue = BitConverter.GetBytes(sngValue);
            for (int i = 0; i < 4; ++i)
            {
                bytMsg[intIndex++] = bytValue[i];
            }

            intPayloadLength = intIndex - 3;

            return assembleMsg(ref bytMsg, intPayloadLength);
        }

        public void sendSetOvertempShutdownThreshold(float sngValue)
        {
            MsgQueue.Enqueue(setOvertempShutdownThresholdCmd(sngValue));
        }

        private byte[] getOvertempShutdownThresholdCmd()
        {
            int intIndex, intPayloadLength;

            intIndex = 3;
            byte[] bytMsg = new byte[5];

            bytMsg[intIndex++] = 0x35;

            intPayloadLength = intIndex - 3;

            return assembleMsg(ref bytMsg, intPayloadLength);
        }

        public void sendGetOvertempShutdownThreshold()
        {
            MsgQueue.Enqueue(getOvertempShutdownThresholdCmd());
        }

        private byte[] setLoadTestAlarmThresholdCmd(float sngValue)
        {
            int intIndex, intPayloadLength;

            intIndex = 3;
            byte[] bytMsg = new byte[9];

            bytMsg[intIndex++] = 0x2B;

            byte[] bytValue = BitConverter.GetBytes(sngValue);
            for (int i = 0; i < 4; ++i)
            {
                bytMsg[intIndex++] = bytValue[i];
            }

            intPayloadLength = intIndex - 3;

            return assembleMsg(ref bytMsg, intPayloadLength);
        }

        public void sendSetLoadTestAlarmThreshold(float sngValue)
        {
            MsgQueue.Enqueue(setLoadTestAlarmThresholdCmd(sngValue));
        }

        private byte[] getLoadTestInfoCmd()
        {
            int intIndex, intPayloadLength;

            intIndex = 3;
            byte[] bytMsg = new byte[5];

            bytMsg[intIndex++] = 0x2C;

            intPayloadLength = intIndex - 3;

            return assembleMsg(ref bytMsg, intPayloadLength);
        }

        public void sendGetLoadTestInfo()
        {
            MsgQueue.Enqueue(getLoadTestInfoCmd());
        }

        /// <summary>
        /// Each combo box index becomes one byte per channel, in channel order 1 to 8. An index of
        /// -1, meaning no selection, becomes 0xFF through the unchecked cast.
        /// </summary>
        private byte[] setPowerAllocationCmd_Model_LZ()
        {
            int intIndex, intPayloadLength;

            intIndex = 3;
            byte[] bytMsg = new byte[13];

            bytMsg[intIndex++] = 0x1C;
            bytMsg[intIndex++] = (byte)(csThisConnection.frmDeviceStatus.cbLZCh1PwrAllocation.SelectedIndex);
            bytMsg[intIndex++] = (byte)(csThisConnection.frmDeviceStatus.cbLZCh2PwrAllocation.SelectedIndex);
            bytMsg[intIndex++] = (byte)(csThisConnection.frmDeviceStatus.cbLZCh3PwrAllocation.SelectedIndex);
            bytMsg[intIndex++] = (byte)(csThisConnection.frmDeviceStatus.cbLZCh4PwrAllocation.SelectedIndex);
            bytMsg[intIndex++] = (byte)(csThisConnection.frmDeviceStatus.cbLZCh5PwrAllocation.SelectedIndex);
            bytMsg[intIndex++] = (byte)(csThisConnection.frmDeviceStatus.cbLZCh6PwrAllocation.SelectedIndex);
            bytMsg[intIndex++] = (byte)(csThisConnection.frmDeviceStatus.cbLZCh7PwrAllocation.SelectedIndex);
            bytMsg[intIndex++] = (byte)(csThisConnection.frmDeviceStatus.cbLZCh8PwrAllocation.SelectedIndex);

            intPayloadLength = intIndex - 3;

            return assembleMsg(ref bytMsg, intPayloadLength);
        }

        public void sendSetPowerAllocation_Model_LZ()
        {
            MsgQueue.Enqueue(setPowerAllocationCmd_Model_LZ());
        }

        /// <summary>
        /// Same 0x1C command and layout as the LZ builder, but channels 1 to 6 always carry the
        /// fixed value 11 and only channels 7 and 8 come from the form.
        /// </summary>
        private byte[] setPowerAllocationCmd_Model_MXZ()
        {
            int intIndex, intPayloadLength;

            intIndex = 3;
            byte[] bytMsg = new byte[13];

            bytMsg[intIndex++] = 0x1C;
            bytMsg[intIndex++] = 11;
            bytMsg[intIndex++] = 11;
            bytMsg[intIndex++] = 11;
            bytMsg[intIndex++] = 11;
            bytMsg[intIndex++] = 11;
            bytMsg[intIndex++] = 11;
            bytMsg[intIndex++] = (byte)(csThisConnection.frmDeviceStatus.cbMXZCh7PwrAllocation.SelectedIndex);
            bytMsg[intIndex++] = (byte)(csThisConnection.frmDeviceStatus.cbMXZCh8PwrAllocation.SelectedIndex);

            intPayloadLength = intIndex - 3;

            return assembleMsg(ref bytMsg, intPayloadLength);
        }

        public void sendSetPowerAllocation_Model_MXZ()
        {
            MsgQueue.Enqueue(setPowerAllocationCmd_Model_MXZ());
        }

        private byte[] getPowerAllocationCmd()
        {
            int intIndex, intPayloadLength;

            intIndex = 3;
            byte[] bytMsg = new byte[5];

            bytMsg[intIndex++] = 0x1D;

            intPayloadLength = intIndex - 3;

            return assembleMsg(ref bytMsg, intPayloadLength);
        }

        /// <summary>
        /// Payload = command, static flag, then three fields of MAX_IP_ADDR bytes, each padded with
        /// zeros. The 54-byte array is exactly full when MAX_IP_ADDR is 16. Unlike the name fields,
        /// these strings are not shortened here, so each one must fit its field.
        /// </summary>
        private byte[] setStaticIPInfoCmd(bool blnStaticIP, string strStaticIPAddr, string strSubnetMask, string strGateway)
        {
            int intIndex, intPayloadLength;

            intIndex = 3;
            byte[] bytMsg = new byte[54];
            bytMsg[intIndex++] = 0x21;
            bytMsg[intIndex++] = (blnStaticIP ? (byte)0x01 : (byte)0x00);

            byte[] bytStaticIP = System.Text.Encoding.UTF8.GetBytes(strStaticIPAddr);
            int i = 0;
            for(i = 0; i < bytStaticIP.Length; ++i)
            {
                bytMsg[intIndex++] = bytStaticIP[i];
            }
            for(; i < clsDeviceInfo.MAX_IP_ADDR; ++i)
            {
                bytMsg[intIndex++] = 0x00;
            }

            byte[] bytSubnetMask = System.Text.Encoding.UTF8.GetBytes(strSubnetMask);
            for (i = 0; i < bytSubnetMask.Length; ++i)
            {
                bytMsg[intIndex++] = bytSubnetMask[i];
            }
            for (; i < clsDeviceInfo.MAX_IP_ADDR; ++i)
            {
                bytMsg[intIndex++] = 0x00;
            }

            byte[] bytGateway = System.Text.Encoding.UTF8.GetBytes(strGateway);
            for (i = 0; i < bytGateway.Length; ++i)
            {
                bytMsg[intIndex++] = bytGateway[i];
            }
            for (; i < clsDeviceInfo.MAX_IP_ADDR; ++i)
            {
                bytMsg[intIndex++] = 0x00;
            }

            intPayloadLength = intIndex - 3;

            return assembleMsg(ref bytMsg, intPayloadLength);
        }

        public void sendStaticIPInfo(bool blnStaticIP, string strStaticIPAddr, string strSubnetMask, string strGateway)
        {
            MsgQueue.Enqueue(setStaticIPInfoCmd(blnStaticIP, strStaticIPAddr, strSubnetMask, strGateway));
        }

        private byte[] getStaticIPInfoCmd()
        {
            int intIndex, intPayloadLength;

            intIndex = 3;
            byte[] bytMsg = new byte[5];

            bytMsg[intIndex++] = 0x22;

            intPayloadLength = intIndex - 3;

            return assembleMsg(ref bytMsg, intPayloadLength);
        }

        /// <summary>
        /// Packs the local PC time as one byte each for second, minute, hour, day, month and year
        /// minus 2000. The time is taken when the frame is built, so one queued in
        /// getDeviceInformation goes out only after the eleven frames ahead of it have been
        /// answered.
        /// </summary>
        private byte[] setClockCmd()
        {
            int intIndex, intPayloadLength;

            intIndex = 3;
            byte[] bytMsg = new byte[11];

            DateTime dtNow = DateTime.Now;

            bytMsg[intIndex++] = 0x23;
            bytMsg[intIndex++] = (byte)dtNow.Second;
            bytMsg[intIndex++] = (byte)dtNow.Minute;
            bytMsg[intIndex++] = (byte)dtNow.Hour;
            bytMsg[intIndex++] = (byte)dtNow.Day;
            bytMsg[intIndex++] = (byte)dtNow.Month;
            bytMsg[intIndex++] = (byte)(dtNow.Year - 2000);

            intPayloadLength = intIndex - 3;

            return assembleMsg(ref bytMsg, intPayloadLength);
        }

        private byte[] getClockCmd()
        {
            int intIndex, intPayloadLength;

            intIndex = 3;
            byte[] bytMsg = new byte[5];

            bytMsg[intIndex++] = 0x24;

            intPayloadLength = intIndex - 3;

            return assembleMsg(ref bytMsg, intPayloadLength);
        }

        public void getClock()
        {
            MsgQueue.Enqueue(getClockCmd());
        }

        private byte[] setMeteringModeCmd(clsHostCommunications.METERING_MODE intNewMode)
        {
            int intIndex, intPayloadLength;

            intIndex = 3;
            byte[] bytMsg = new byte[6];

            bytMsg[intIndex++] = 0x2D;
            bytMsg[intIndex++] = (byte)intNewMode;

            intPayloadLength = intIndex - 3;

            return assembleMsg(ref bytMsg, intPayloadLength);
        }

        public void sendMeteringMode(clsHostCommunications.METERING_MODE intNewMode)
        {
            MsgQueue.Enqueue(setMeteringModeCmd(intNewMode));
        }

        private byte[] beginEventLogDownloadCmd()
        {
            int intIndex, intPayloadLength;

            intIndex = 3;
            byte[] bytMsg = new byte[5];

            bytMsg[intIndex++] = 0x25;

            intPayloadLength = intIndex - 3;

            return assembleMsg(ref bytMsg, intPayloadLength);
        }

        public void beginDownloadEventLog()
        {
            MsgQueue.Enqueue(beginEventLogDownloadCmd());
        }

        private byte[] getNextEventRecordCmd()
        {
            int intIndex, intPayloadLength;

            intIndex = 3;
            byte[] bytMsg = new byte[5];

            bytMsg[intIndex++] = 0x26;

            intPayloadLength = intIndex - 3;

            return assembleMsg(ref bytMsg, intPayloadLength);
        }

        public void getNextEventRecord()
        {
            MsgQueue.Enqueue(getNextEventRecordCmd());
        }

        private byte[] eraseEventLogCmd()
        {
            int intIndex, intPayloadLength;

            intIndex = 3;
            byte[] bytMsg = new byte[5];

            bytMsg[intIndex++] = 0x27;

            intPayloadLength = intIndex - 3;

            return assembleMsg(ref bytMsg, intPayloadLength);
        }

        public void eraseEventLog()
        {
            MsgQueue.Enqueue(eraseEventLogCmd());
        }

        /// <summary>
        /// Array of 10 = 3 header bytes + command + test type byte + 4-byte float threshold +
        /// checksum.
        /// </summary>
        private byte[] loadTestCmd(FormDeviceStatus.LOAD_TEST_TYPE intTestType, float sngAlarmThreshold)
        {
            int intIndex, intPayloadLength;

            intIndex = 3;
            byte[] bytMsg = new byte[10];

            bytMsg[intIndex++] = 0x2A;
            bytMsg[intIndex++] = (byte)intTestType;

            byte[] bytValue = BitConverter.GetBytes(sngAlarmThreshold);
            for (int i = 0; i < 4; ++i)
            {
                bytMsg[intIndex++] = bytValue[i];
            }
            
            intPayloadLength = intIndex - 3;

            return assembleMsg(ref bytMsg, intPayloadLength);
        }

        public void loadTest(FormDeviceStatus.LOAD_TEST_TYPE intTestType, 
                                float sngAlarmThreshold)
        {
            MsgQueue.Enqueue(loadTestCmd(intTestType, sngAlarmThreshold));
        }

        private byte[] remoteAttnInc3dBCmd(int intChannel)
        {
            int intIndex, intPayloadLength;

            intIndex = 3;
            byte[] bytMsg = new byte[6];

            bytMsg[intIndex++] = 0x2F;
            bytMsg[intIndex++] = (byte)intChannel;

            intPayloadLength = intIndex - 3;

            return assembleMsg(ref bytMsg, intPayloadLength);
        }

        public void sendRemoteAttnInc3dB(int intChannel)
        {
            MsgQueue.Enqueue(remoteAttnInc3dBCmd(intChannel));
        }

        private byte[] remoteAttnInc1dBCmd(int intChannel)
        {
            int intIndex, intPayloadLength;

            intIndex = 3;
            byte[] bytMsg = new byte[6];

            bytMsg[intIndex++] = 0x31;
            bytMsg[intIndex++] = (byte)intChannel;

            intPayloadLength = intIndex - 3;

            return assembleMsg(ref bytMsg, intPayloadLength);
        }

        public void sendRemoteAttnInc1dB(int intChannel)
        {
            MsgQueue.Enqueue(remoteAttnInc1dBCmd(intChannel));
        }

        private byte[] remoteAttnDec3dBCmd(int intChannel)
        {
            int intIndex, intPayloadLength;

            intIndex = 3;
            byte[] bytMsg = new byte[6];

            bytMsg[intIndex++] = 0x2E;
            bytMsg[intIndex++] = (byte)intChannel;

            intPayloadLength = intIndex - 3;

            return assembleMsg(ref bytMsg, intPayloadLength);
        }

        public void sendRemoteAttnDec3dB(int intChannel)
        {
            MsgQueue.Enqueue(remoteAttnDec3dBCmd(intChannel));
        }

        private byte[] remoteAttnDec1dBCmd(int intChannel)
        {
            int intIndex, intPayloadLength;

            intIndex = 3;
            byte[] bytMsg = new byte[6];

            bytMsg[intIndex++] = 0x30;
            bytMsg[intIndex++] = (byte)intChannel;

            intPayloadLength = intIndex - 3;

            return assembleMsg(ref bytMsg, intPayloadLength);
        }

        public void sendRemoteAttnDec1dB(int intChannel)
        {
            MsgQueue.Enqueue(remoteAttnDec1dBCmd(intChannel));
        }

        /// <summary>
        /// The trim value is cast to a byte, so a negative value goes out as its two's-complement
        /// low byte, for example -3 as 0xFD.
        /// </summary>
        private byte[] remoteSetAttnCmd(int intChannel, int intTrimValue)
        {
            int intIndex, intPayloadLength;

            intIndex = 3;
            byte[] bytMsg = new byte[7];

            bytMsg[intIndex++] = 0x32;
            bytMsg[intIndex++] = (byte)intChannel;
            bytMsg[intIndex++] = (byte)intTrimValue;

            intPayloadLength = intIndex - 3;
            
            return assembleMsg(ref bytMsg, intPayloadLength);
        }

        public void sendRemoteSetAttn(int intChannel, int intTrimValue)
        {
            MsgQueue.Enqueue(remoteSetAttnCmd(intChannel, intTrimValue));
        }

        private byte[] remoteGetAttnCmd(int intChannel)
        {
            int intIndex, intPayloadLength;
            
            intIndex = 3;
            byte[] bytMsg = new byte[6];

            bytMsg[intIndex++] = 0x33;
            bytMsg[intIndex++] = (byte)intChannel;

            intPayloadLength = intIndex - 3;
            
            return assembleMsg(ref bytMsg, intPayloadLength);
        }

        public void sendRemoteGetAttn(int intChannel)
        {
            MsgQueue.Enqueue(remoteGetAttnCmd(intChannel));
        }

        private byte[] getChannelMuteCmd(int intChannel)
        {
            int intIndex, intPayloadLength;

            intIndex = 3;
            byte[] bytMsg = new byte[6];

            bytMsg[intIndex++] = 0x11;
            bytMsg[intIndex++] = (byte)intChannel;

            intPayloadLength = intIndex - 3;

            return assembleMsg(ref bytMsg, intPayloadLength);
        }

        public void sendGetChannelMute(int intChannel)
        {
            MsgQueue.Enqueue(getChannelMuteCmd(intChannel));
        }

        /// <summary>
        /// Two floats back to back, each in host byte order; array of 13 = 3 header bytes + command
        /// + 8 value bytes + checksum.
        /// </summary>
        private byte[] setDebugDataCmd(float sngValue1, float sngValue2)
        {
            int intIndex, intPayloadLength;

            intIndex = 3;
            byte[] bytMsg = new byte[13];

            bytMsg[intIndex++] = 0x36;
            
            byte[] bytValue = BitConverter.GetBytes(sngValue1);
            for (int i = 0; i < 4; ++i)
            {
                bytMsg[intIndex++] = bytValue[i];
            }

            bytValue = BitConverter.GetBytes(sngValue2);
            for (int i = 0; i < 4; ++i)
            {
                bytMsg[intIndex++] = bytValue[i];
            }

            intPayloadLength = intIndex - 3;

            return assembleMsg(ref bytMsg, intPayloadLength);
        }

        public void sendDebugData(float sngValue1, float sngValue2)
        {
            MsgQueue.Enqueue(setDebugDataCmd(sngValue1, sngValue2));
        }

        /// <summary>
        /// Enqueues twelve frames in a fixed order: eleven reads of device settings and, last, a
        /// clock set to the PC time. Each waits for the response to the frame before it.
        /// </summary>
        private void getDeviceInformation()
        {
            MsgQueue.Enqueue(firmwareVersionRequestCmd());
            MsgQueue.Enqueue(getDeviceModelCmd());
            MsgQueue.Enqueue(getNameStringsCmd());
            MsgQueue.Enqueue(getAutoSleepTimeCmd());
            MsgQueue.Enqueue(getSpeakerImpedanceCmd());
            MsgQueue.Enqueue(getPowerAllocationCmd());
            MsgQueue.Enqueue(getSignalThresholdLevelCmd());
            MsgQueue.Enqueue(getOvertempWarningThresholdCmd());
            MsgQueue.Enqueue(getOvertempShutdownThresholdCmd());
            MsgQueue.Enqueue(getStaticIPInfoCmd());
            MsgQueue.Enqueue(getLoadTestInfoCmd());
            MsgQueue.Enqueue(setClockCmd());
        }

        /// <summary>
        /// Exceptions reach the user as a MessageBox shown on the timer thread. The transmit timer
        /// stays off until it is dismissed.
        /// </summary>
        private void transmitTask()
        {
            try
            {
                switch(intConnectionState)
                {
                    case CONNECTION_STATE.CONNECTION_NOT_OPEN:
                        // Tries the device IP at the current candidate port; the attempt runs in
                        // the background while later ticks check it.
                        openConnection(csThisConnection.csDeviceInfo.strIPAddress, intPortNo);
                        dtConnectionAttemptTime = DateTime.Now;
                        intConnectionState = CONNECTION_STATE.WAITING_FOR_CONNECTION;
                        break;
                    
                    case CONNECTION_STATE.WAITING_FOR_CONNECTION:
                        // Checks Connected again on each 100 ms tick until the attempt succeeds or
                        // exceeds CONNECTION_ATTEMPT_TIMEOUT, so each port gets at least 500 ms.
                        if(EthernetSocket.Connected == false)
                        {
                            if(DateTime.Now.Subtract(dtConnectionAttemptTime).TotalMilliseconds 
                                                    > CONNECTION_ATTEMPT_TIMEOUT)
                            {
                                // try another port (looking for the right one to connect)
                                EthernetSocket.Close();

                                // Moves to the next port and wraps after the last: 50009 becomes
                                // 50010, which equals 50000 + 10, so it returns to 50000 and the
                                // scan repeats without end.
                                if(++intPortNo >= (SERVER_PORTS_START+MAX_CONNECTIONS))
                                {
                                    intPortNo = SERVER_PORTS_START;
                                }
                                intConnectionState = CONNECTION_STATE.CONNECTION_NOT_OPEN;
                            }
                        }
                        else
                        {
                            // The port that worked is stored in the device info and shown on the
                            // status form, so frmDeviceStatus must exist at this point.
                            csThisConnection.csDeviceInfo.intPortNo = intPortNo;

                            csThisConnection.frmDeviceStatus.updateDeviceNetworkInfo();

                            blnDeviceConnected = EthernetSocket.Connected;
                            // Setting the just-connected flag makes the first empty queue bring
                            // the full information batch rather than a status poll.
                            blnDeviceJustConnected = blnDeviceConnected;
                            intMsgRetries = 0;

                            Console.WriteLine("Socket connected to {0}",EthernetSocket.RemoteEndPoint.ToString());

                            intConnectionState = CONNECTION_STATE.COMMUNICATING_WITH_DEVICE;
                        }
                        break;

                    case CONNECTION_STATE.COMMUNICATING_WITH_DEVICE:
                        byte[] bytMsg;
                        // Only one request is in flight at a time; the receive task's response or
                        // timeout clears blnWaitingForResponse and allows the next send.
                        if (blnDeviceConnected && (blnWaitingForResponse == false))
                        {
                            // An idle queue is never left empty: the link either reloads the
                            // information batch or polls status, so status requests go out one
                            // after another while nothing else is queued.
                            if (MsgQueue.Count == 0)
                            {
                                if (blnDeviceJustConnected)
                                {
                                    getDeviceInformation();
                                }
                                else
                                {
                                    MsgQueue.Enqueue(statusRequestCmd());
                                }
                            }

                            // TryDequeue also covers another thread having emptied the queue after
                            // the Count check, for example closeConnection.
                            if (MsgQueue.TryDequeue(out bytMsg))
                            {
                                sendDeviceMsg(bytMsg);
                            }
                        }
                        break;

                    // No action here; once offline, the link stays idle until something outside
                    // this class acts.
                    case CONNECTION_STATE.OFFLINE_ERROR:
                        break;

                    default:
                        intConnectionState = CONNECTION_STATE.CONNECTION_NOT_OPEN;
                        break;

                }
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message, "Transmit Task", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Only runs while the link is in COMMUNICATING_WITH_DEVICE. It drains the socket one byte
        /// per Receive call until nothing is waiting, then checks the response timeout. Any
        /// exception ends this pass quietly, and the next tick tries again.
        /// </summary>
        private void receiveTask()
        {
            bool blnLeaveReceiveTask = false;
            
            // One byte per Receive call, so the parser sees each byte on its own and in the order
            // it arrived.
            byte[] bytReceiveBuffer = new byte[1];

            if (intConnectionState == CONNECTION_STATE.COMMUNICATING_WITH_DEVICE)
            {
                try
                {
                    while (blnLeaveReceiveTask == false)
                    {
                        if (EthernetSocket == null)
                        {
                            blnLeaveReceiveTask = true; 
                        }
                        else
                        {
                            // A socket whose peer has closed polls readable with no data
                            // waiting; that counts as no data, so the timeout rule below applies.
                            if (EthernetSocket.Poll(0, SelectMode.SelectRead) == false || EthernetSocket.Available == 0)
                            {
                                blnLeaveReceiveTask = true;
                                if (blnWaitingForResponse)
                                {
                                    if (DateTime.Now.Subtract(dtMsgSentTime).TotalMilliseconds
                                                        > NORMAL_MSG_TIMEOUT)
                                    {
                                        // A timeout drops the frame that timed out rather than
                                        // resending it; with the flag cleared, the transmit task
                                        // sends the next queued frame or a new status request.
                                        blnWaitingForResponse = false;
                                        // Six timeouts in a row, each at least 3 s after its send,
                                        // take the link offline. Any complete response in between
                                        // sets the count back to zero.
                                        if (++intMsgRetries > MAX_MSG_RETRIES)
                                        {
                                            closeConnection();
                                            // The port is set back so a later reconnect starts its
                                            // scan at the first port.
                                            intPortNo = SERVER_PORTS_START;
                                            intConnectionState = CONNECTION_STATE.OFFLINE_ERROR;
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // Poll reported the socket readable with data waiting.
                                EthernetSocket.Receive(bytReceiveBuffer, 0, 1, SocketFlags.None);
                                csThisConnection.csHostCommunications.processReceivedChar(bytReceiveBuffer[0]);

                                if (csThisConnection.csHostCommunications.msgReady())
                                {
                                    // A complete message ends the wait and resets the retry count,
                                    // so the transmit task may send the next frame on its next
                                    // tick.
                                    csThisConnection.csHostCommunications.ProcessDeviceResponse();
                                    intMsgRetries = 0;
                                    blnWaitingForResponse = false;
                                }
                            }
                        }
                    }
                }
                catch (Exception)
                {
                    blnLeaveReceiveTask = true;
                }

            }
        }

        /// <summary>
        /// Can be read from any thread while both timer tasks may be changing the state.
        /// </summary>
        public CONNECTION_STATE getConnectionState()
        {
            return (intConnectionState);
        }
    }
}
