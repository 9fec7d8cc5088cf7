namespace DorbeVan
{
    // container for host device status received from periodic status reports
    public class clsDeviceStatus
    {
        /// <summary>
        /// Every field stays zero, false or POWER_UP until a status report is stored into it.
        /// </summary>
        public int intNoOfTxChannels;
        public int intNoOfRxChannels;
        public float sngAmpTemp;
        public float sngMCUTemp;
        public int intVoltageSelectSwitch;
        public bool blnExtMute; // external mute switch indicator
        public bool blnEventLogFull;

        public enum AMP_STATE
        {
            POWER_UP                              = 0x00, // non operational: unit has not completed power up sequence or 15s event log delay
            NORMAL                                = 0x01, // device is up and operational
            OVERTEMP_WARNING                      = 0x02, // device has exceeded its operational heat threshold, audio is still playing
            OVERTEMP_SHUTDOWN                     = 0x03, // device has exceeded its shutdown heat threshold, no audio playing
            OVERTEMP_SHUTDOWN_RECOVERY_DELAY      = 0x04, // device no longer exceeding heat threshold but is in recovery delay period
            OVERLOAD_SHUTDOWN                     = 0x05, // device overloaded - unit or its connection shorted, DC detected etc.
            CHANNEL_RESET_DELAY                   = 0x06, // in normal state: device shuts down channels for 100 or more ms for any stream reset (freq, I2S, etc)
            CHANNELS_DISABLED                     = 0x07, // device has shut down its audio channels for some reason (non host muting operations, DC, stream errors, etc)
            CHANNELS_RESET_TO_NORMAL              = 0x08, // device is re-enabling its muted channels after recovery delay
            SYSTEM_IN_STANDBY                     = 0x09, // device is quietly idling with channels disabled
            SYSTEM_SLEEPING                       = 0x0A, // device is quietly idling with 15K ohm loads on outputs
            SYSTEM_WAKEUP                         = 0x0B, // device is waking from sleep mode and moving back into normal operation
            SYSTEM_LOAD_TEST                      = 0x0C, // device is running real time load tests - no audio playing 
            /// <summary>
            /// These two describe the whole unit, while OVERTEMP_WARNING and OVERTEMP_SHUTDOWN
            /// describe a single amplifier.
            /// </summary>
            SYSTEM_IN_OVERTEMP_WARNING            = 0x0D, // any of the internal amps are in overtemp state
            SYSTEM_IN_OVERTEMP_SHUTDOWN           = 0x0E, // any of the internal amps are in overtemp shutdown state
            OVERLOAD_DISABLE                      = 0x0F, // Overload detected reset in progress 
        };

        /// <summary>
        /// One state per internal amplifier. The default element value 0 reads as POWER_UP.
        /// </summary>
        public AMP_STATE[] intAmpState = new AMP_STATE[clsDeviceInfo.MAX_AMPS];

        /// <summary>
        /// Two channels per amplifier gives 4 × 2 = 8 entries, with no slot for the headroom
        /// channel.
        /// </summary>
        public float[] sngTxChannelData    = new float[clsDeviceInfo.MAX_AMPS*2];
        public float[] sngRxChannelData    = new float[clsDeviceInfo.MAX_AMPS * 2];
        public bool[] blnMeterLeds         = new bool[clsDeviceInfo.MAX_AMPS*2];
        /// <summary>
        /// Sized MAX_CHANNELS = 9, one more than the meter arrays, because it includes the headroom
        /// channel.
        /// </summary>
        public bool[] blnChannelMuted      = new bool[clsDeviceInfo.MAX_CHANNELS];

        public float[] sngLocalChannelTrim = new float[clsDeviceInfo.MAX_CHANNELS];
        public float[] sngRemoteChannelTrim = new float[clsDeviceInfo.MAX_CHANNELS];
        public float[] sngTotalChannelTrim = new float[clsDeviceInfo.MAX_CHANNELS];

        public clsDeviceStatus()
        {
        }
    }
}
