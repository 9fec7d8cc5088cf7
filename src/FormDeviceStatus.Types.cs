/*
 * Nested types for the FormDeviceStatus form: option enumerations for speaker impedance,
 * auto-sleep time and load-test stage, numeric event codes, load-test column indices, a timestamp
 * split into byte fields, and a log event record built from that timestamp, a type byte, a data
 * buffer and a checksum byte.
 */
using System.Windows.Forms;

namespace DorbeVan
{
    public partial class FormDeviceStatus : Form
    {
        #region Local Enumerations
		public enum SPEAKER_IMPENDANCE
		{
			FOUR_OHMS = 0,
            EIGHT_OHMS = 1
		}

		public enum AUTOSLEEP_TIME
		{
			NEVER = 0,
			THIRTY_MIN = 1,
			ONE_HOUR = 2,
			TWO_HOURS = 3
		}

        public enum LOAD_TEST_TYPE
        {
            TAKE_BASELINE_VALUES = 0,
            TAKE_REFERENCE_VALUES = 1,
            TAKE_LOAD_TEST_VALUES = 2
        }

        public enum EVENT_TYPES
        {
            SYSTEM_POWER_UP							= 0,
            SYSTEM_SET_TO_BOOTLOADER_MODE			= 1,
            SYSTEM_CLOCK_SET						= 2,
            FIRMWARE_UPDATE							= 3,
            AMP_OVERTEMP_WARNING					= 4,
            AMP_OVERTEMP_SHUTDOWN					= 5,
            AMP_OVERLOAD_SHUTDOWN					= 6,
            STANDBY_STATUS_CHANGE					= 7,
            CHANNEL_PAIR_ENABLE_CHANGE              = 8,
            SYSTEM_OVERTEMP_WARNING                 = 9,
            LOAD_TEST_BASELINE_VALUES_SET           = 10,
            LOAD_TEST_REFERENCE_VALUES_SET          = 11,
            LOAD_TEST_PERFORMED                     = 12,
            SYSTEM_OVERTEMP_SHUTDOWN                = 13
        }

        /// <summary>
        /// MAX_LOAD_TEST_COLUMNS equals the count of the five values before it, 0 through 4, so it
        /// names no column and can serve as a loop bound or array size.
        /// </summary>
        public enum LOAD_TEST_COLUMNS
        {
            CHANNEL_COL             = 0,
            CHANGE_COL              = 1,
            REFERENCE_VALUE_COL     = 2,
            LOAD_TEST_VALUE_COL     = 3,
            BASELINE_VALUE_COL      = 4,
            MAX_LOAD_TEST_COLUMNS   = 5
        }
        #endregion

        #region Local Structures
        /// <summary>
        /// Each date and time part is held as its own byte rather than as a DateTime.
        /// </summary>
        public struct TIMESTAMP
		{
			public byte intSecond;                              // Seconds count: 0 - 59
			public byte intMinute;                              // Minutes count: 0 - 59
			public byte intHour;                                // Hours count: 0 - 23
			public byte intDay;                                 // Day count: 1 - 31
			public byte intMonth;                               // Month count: 1 - 12
			public byte intYear;                                // Year count:  0 - 99
		}
        
        public class LOG_EVENT
		{
            public TIMESTAMP stEventTime;
            public byte bytEventType;
			public byte[] bytEventData;
			public byte bytChecksum;

			/// <summary>
			/// Allocating the buffer here means bytEventData is never null after construction; its
			/// length is MAX_EVENT_DATA.
			/// </summary>
			public LOG_EVENT()
			{
				bytEventData = new byte[MAX_EVENT_DATA];
			}
		}

        #endregion


    }
}
