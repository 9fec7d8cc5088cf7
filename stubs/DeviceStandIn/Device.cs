// Stand-in for the networked eight-channel amplifier, for running the program without hardware.
// Device.cs: the amplifier's state and its answers to the host commands. Written from the
// program's own protocol code (src/clsEthernetComm.cs builds the requests, src/clsHostCommunications.cs
// and the FormDeviceStatus update methods read the replies). Not a model of the real firmware.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace DeviceStandIn
{
    // Same numbering as clsHostCommunications.HOST_CMD_CODES (starts at 1, counts up).
    enum Cmd : byte
    {
        VALID_CMD_RESPONSE = 1, INVALID_CMD_RESPONSE, INVALID_PARAMETER_RESPONSE, GET_FIRMWARE_VERSION,
        STATUS_REQUEST, IDENTIFY, GO_TO_BOOTLOADER_MODE, GET_DEVICE_MODEL, SET_DEVICE_MODEL, GET_IP_ADDR,
        SET_CODEC_DATA, GET_CODEC_DATA, SET_LOCAL_CHANNEL_TRIM, GET_LOCAL_CHANNEL_TRIMS, GET_TOTAL_CHANNEL_TRIMS,
        SET_CHANNEL_MUTE, GET_CHANNEL_MUTE, STATUS_UPDATE_REQUEST, RESET_REMOTE, AMP_CONTROL, SET_SYSTEM_STANDBY,
        SET_NAME_STRINGS, GET_NAME_STRINGS, SET_AUTOSLEEP_TIME, GET_AUTOSLEEP_TIME, SET_SPEAKER_IMPEDANCE,
        GET_SPEAKER_IMPEDANCE, SET_POWER_ALLOCATION, GET_POWER_ALLOCATION, SET_SIGNAL_THRESHOLD_LEVEL,
        GET_SIGNAL_THRESHOLD_LEVEL, GET_DEBUG_DATA, SET_STATIC_IP_INFO, GET_STATIC_IP_INFO, SET_CLOCK, GET_CLOCK,
        START_EVENT_LOG_UPLOAD, GET_NEXT_EVENT_RECORD, ERASE_EVENT_LOG, SET_OVERTEMP_WARNING_THRESHOLD,
        GET_OVERTEMP_WARNING_THRESHOLD, LOAD_TEST, SET_LOAD_TEST_ALARM_THRESHOLD, GET_LOAD_TEST_INFO,
        SET_METERING_MODE, REMOTE_ATTENUATION_DECREASE_3dB, REMOTE_ATTENUATION_INCREASE_3dB,
        REMOTE_ATTENUATION_DECREASE_1dB, REMOTE_ATTENUATION_INCREASE_1dB, REMOTE_ATTENUATION_DISCRETE,
        REMOTE_GET_ATTENUATION, SET_OVERTEMP_SHUTDOWN_THRESHOLD, GET_OVERTEMP_SHUTDOWN_THRESHOLD, SET_DEBUG_DATA
    }

    // The subset of clsDeviceStatus.AMP_STATE this stand-in reports.
    enum AmpState : byte { NORMAL = 1, OVERTEMP_WARNING = 2, OVERTEMP_SHUTDOWN = 3, CHANNELS_DISABLED = 7, SYSTEM_IN_STANDBY = 9 }

    // FormDeviceStatus.EVENT_TYPES.
    enum EventType : byte
    {
        SYSTEM_POWER_UP = 0, SYSTEM_SET_TO_BOOTLOADER_MODE = 1, SYSTEM_CLOCK_SET = 2, FIRMWARE_UPDATE = 3,
        AMP_OVERTEMP_WARNING = 4, AMP_OVERTEMP_SHUTDOWN = 5, AMP_OVERLOAD_SHUTDOWN = 6, STANDBY_STATUS_CHANGE = 7,
        CHANNEL_PAIR_ENABLE_CHANGE = 8, SYSTEM_OVERTEMP_WARNING = 9, LOAD_TEST_BASELINE_VALUES_SET = 10,
        LOAD_TEST_REFERENCE_VALUES_SET = 11, LOAD_TEST_PERFORMED = 12, SYSTEM_OVERTEMP_SHUTDOWN = 13
    }

    // All members are used under lock(this): the TCP thread and the stdin thread both change state.
    class Device
    {
        const int CHANNELS = 9;          // index 0 is the master, 1..8 the channels
        const int EVENT_DATA = 24;       // FormDeviceStatus.MAX_EVENT_DATA
        const int EVENT_LOG_CAPACITY = 200;
        const int POWER_LIST_ITEMS = 12; // combo items in FormDeviceStatus.SetupTab.Designer.cs: 125,100,80,60,50,40,30,20,10,5,3,0 W
        const int MAX_PAYLOAD = 400;     // clsHostCommunications.MAX_RECEIVE_MSG_LENGTH

        public readonly byte[] Mac;
        public readonly string HostName;
        readonly byte fwHi, fwLo;
        public byte Model;
        readonly byte[][] names = new byte[CHANNELS][];   // 16 bytes each, as sent

        byte autoSleep = 0;                 // AUTOSLEEP_TIME: 0 never .. 3 two hours
        byte impedance = 1;                 // SPEAKER_IMPENDANCE: 0 = 4 ohm, 1 = 8 ohm
        readonly byte[] powerAlloc = new byte[8];
        float signalThreshold = -30f;       // dBV
        float warnThreshold = 70f, shutdownThreshold = 85f;
        byte staticIpFlag = 0;
        readonly byte[] staticIp = new byte[48];   // address, mask, gateway: 16 bytes each
        DateTime clockBase = new DateTime(2000, 1, 1);   // an unset real-time clock
        DateTime clockSetAt = DateTime.UtcNow;
        byte meteringMode = 0;              // METERING_MODE: 0 input, 1 output
        readonly bool[] mute = new bool[CHANNELS];
        // Trims are gains in dB, 0 or below (the form's trim controls run -80..0). Remote
        // attenuation is a positive byte (REMOTE_GET_ATTENUATION) and is reported as trim -N dB.
        readonly float[] localTrim = new float[CHANNELS];
        readonly int[] remoteAtten = new int[CHANNELS];  // dB of attenuation, 0..255
        readonly bool[] pairDisabled = new bool[4];
        bool standby;
        bool extMute;
        byte voltageSwitch = 1;             // 0 = 70 V, otherwise 100 V
        float tempAmp = 35f, tempMcu = 40f; // ambient until SET_DEBUG_DATA or stdin "temp"
        readonly int[] sensorHeat = new int[2];   // 0 ok, 1 over warning, 2 over shutdown
        int ampHeat;                              // the higher of the two
        readonly double[] loadFactor = new double[8];   // load = nominal impedance (4 or 8 ohm setting) * factor
        float loadTestThreshold = 15f;
        readonly short[] baseline = new short[8], reference = new short[8];
        byte[] baselineTime = new byte[6], referenceTime = new byte[6];
        readonly List<byte[]> events = new List<byte[]>();   // 6 time bytes, type, 24 data bytes
        List<byte[]> upload;
        int uploadPos;
        readonly DateTime started = DateTime.UtcNow;

        public Device(string ip, string name, byte model, byte[] mac, string hostName, byte fwHi, byte fwLo)
        {
            Model = model; Mac = mac; HostName = hostName; this.fwHi = fwHi; this.fwLo = fwLo;
            names[0] = Field(name);
            for (int ch = 1; ch < CHANNELS; ch++) names[ch] = Field("Channel " + ch);
            for (int ch = 0; ch < 8; ch++)
            {
                // MXZ_D's channels 1-6 are sent as list index 11 by the program; 4 is 50 W.
                powerAlloc[ch] = (byte)(model == 3 && ch < 6 ? 11 : 4);
                loadFactor[ch] = 1.0 + 0.01 * (ch % 4);
            }
            Array.Copy(Field(ip), 0, staticIp, 0, 16);
            Array.Copy(Field("255.0.0.0"), 0, staticIp, 16, 16);
            Array.Copy(Field("127.0.0.1"), 0, staticIp, 32, 16);
            AddEvent(EventType.SYSTEM_POWER_UP);
        }

        static byte[] Field(string s)
        {
            byte[] f = new byte[16];
            byte[] b = Encoding.UTF8.GetBytes(s);
            Array.Copy(b, f, Math.Min(15, b.Length));
            return f;
        }

        static string Text(byte[] b, int start, int len)
        {
            int n = 0;
            while (n < len && b[start + n] != 0) n++;
            return Encoding.UTF8.GetString(b, start, n);
        }

        public string Name { get { lock (this) return Text(names[0], 0, 16); } }
        public string FirmwareText { get { return string.Format("{0:D2}.{1:D2}", fwHi, fwLo); } }

        // ---------- derived state ----------

        DateTime ClockNow() { return clockBase + (DateTime.UtcNow - clockSetAt); }

        static byte[] TimeBytes(DateTime t)
        {
            return new byte[] { (byte)t.Second, (byte)t.Minute, (byte)t.Hour, (byte)t.Day, (byte)t.Month, (byte)(t.Year - 2000) };
        }

        AmpState StateOf(int amp)
        {
            if (ampHeat == 2) return AmpState.OVERTEMP_SHUTDOWN;
            if (standby) return AmpState.SYSTEM_IN_STANDBY;
            if (ampHeat == 1) return AmpState.OVERTEMP_WARNING;
            if (pairDisabled[amp]) return AmpState.CHANNELS_DISABLED;
            return AmpState.NORMAL;
        }

        float Remote(int ch) { return -remoteAtten[ch]; }
        float Total(int ch) { return localTrim[ch] + Remote(ch); }

        // Input signal of channel 1..8 in dBV: a slow sine between -40 and -5, each channel its own period.
        float InputLevel(int ch, double t)
        {
            // The input level is computed here from elapsed time as a sine rather than measured
            // from any audio input, so readings move only with the clock. For example, channel 1
            // has a period of 20 s and swings between -40 and -5 dBV.
            return (float)(-22.5 + 17.5 * Math.Sin(2 * Math.PI * t / (17 + 3 * ch) + ch));
        }

        float OutputLevel(int ch, double t)
        {
            AmpState s = StateOf((ch - 1) / 2);
            bool playing = !mute[ch] && !mute[0] && !extMute && (s == AmpState.NORMAL || s == AmpState.OVERTEMP_WARNING);
            if (!playing) return -100f;
            return Math.Max(-100f, InputLevel(ch, t) + Total(ch) + Total(0));   // the trims lower the level
        }

        double NominalOhms { get { return impedance == 0 ? 4.0 : 8.0; } }

        /// <summary>
        /// The load is not measured. It is the 4 or 8 ohm setting times a per-channel factor, and
        /// only the stdin load command changes that factor. LOAD_TEST figures therefore change only
        /// through that command or SET_SPEAKER_IMPEDANCE. For example, channel 2 at 8 ohm with
        /// factor 1.01 gives 81.
        /// </summary>
        short LoadValue(int ch) { return (short)Math.Round(NominalOhms * loadFactor[ch] * 10); }  // ohms x 10

        static int HeatOf(float t, float warn, float shut) { return t > shut ? 2 : t > warn ? 1 : 0; }

        // Re-evaluates the temperatures against the thresholds; logs crossings and sets the amp states.
        void UpdateHeat()
        {
            float[] temps = { tempAmp, tempMcu };
            int highest = 0;
            for (int s = 0; s < 2; s++)
            {
                int now = HeatOf(temps[s], warnThreshold, shutdownThreshold);
                byte[] tb = BitConverter.GetBytes(temps[s]);
                LogHeat(sensorHeat[s], now, EventType.SYSTEM_OVERTEMP_WARNING, EventType.SYSTEM_OVERTEMP_SHUTDOWN,
                        (byte)s, tb[0], tb[1], tb[2], tb[3]);
                sensorHeat[s] = now;
                highest = Math.Max(highest, now);
            }
            for (int amp = 0; amp < 4; amp++)
                LogHeat(ampHeat, highest, EventType.AMP_OVERTEMP_WARNING, EventType.AMP_OVERTEMP_SHUTDOWN, (byte)amp);
            ampHeat = highest;
        }

        // Data byte 1 is the occurred(1)/cleared(0) flag; 'first' is data byte 0, 'rest' follow byte 1.
        void LogHeat(int before, int after, EventType warn, EventType shut, byte first, params byte[] rest)
        {
            if (before < 1 && after >= 1) AddEvent(warn, Join(first, 1, rest));
            if (before < 2 && after >= 2) AddEvent(shut, Join(first, 1, rest));
            if (before >= 2 && after < 2) AddEvent(shut, Join(first, 0, rest));
            if (before >= 1 && after < 1) AddEvent(warn, Join(first, 0, rest));
        }

        static byte[] Join(byte a, byte b, byte[] rest)
        {
            byte[] r = new byte[2 + rest.Length];
            r[0] = a; r[1] = b;
            Array.Copy(rest, 0, r, 2, rest.Length);
            return r;
        }

        void AddEvent(EventType type, params byte[] data)
        {
            if (events.Count >= EVENT_LOG_CAPACITY) { Program.Log("event log full, dropped " + type); return; }
            byte[] rec = new byte[7 + EVENT_DATA];
            Array.Copy(TimeBytes(ClockNow()), rec, 6);
            rec[6] = (byte)type;
            Array.Copy(data, 0, rec, 7, Math.Min(data.Length, EVENT_DATA));
            events.Add(rec);
            Program.Log("event " + type + (data.Length > 0 ? " " + BitConverter.ToString(data) : ""));
        }

        // ---------- surroundings (stdin) ----------

        public string Surroundings(string line)
        {
            string[] w = line.Trim().Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
            if (w.Length == 0) return null;
            lock (this)
            {
                int ch; double v, v2;
                switch (w[0].ToLowerInvariant())
                {
                    case "extmute":
                        if (w.Length == 2 && (w[1] == "on" || w[1] == "off")) { extMute = w[1] == "on"; return "external mute " + w[1]; }
                        break;
                    case "load":
                        if (w.Length == 3 && int.TryParse(w[1], out ch) && ch >= 1 && ch <= 8 && Num(w[2], out v) && v >= 0 && v <= 1000)
                        {
                            loadFactor[ch - 1] = v / 100;
                            return string.Format("channel {0} load {1}% of nominal, now {2} ohm x10", ch, v, LoadValue(ch - 1));
                        }
                        break;
                    case "temp":
                        if (w.Length == 3 && Num(w[1], out v) && Num(w[2], out v2))
                        {
                            tempAmp = (float)v; tempMcu = (float)v2; UpdateHeat();
                            return string.Format("temperatures amp {0} mcu {1}", tempAmp, tempMcu);
                        }
                        break;
                    case "volts":
                        if (w.Length == 2 && (w[1] == "70" || w[1] == "100")) { voltageSwitch = (byte)(w[1] == "70" ? 0 : 1); return "voltage switch " + w[1] + " V"; }
                        break;
                }
            }
            return "? commands: extmute on|off, load <1-8> <percent of nominal>, temp <amp C> <mcu C>, volts 70|100";
        }

        static bool Num(string s, out double v)
        {
            return double.TryParse(s, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out v);
        }

        // ---------- host commands ----------

        // Returns the reply payload (first byte the command's code), or null for no reply.
        public byte[] Handle(byte[] p)
        {
            lock (this)
            {
                Cmd c = (Cmd)p[0];
                MemoryStream ms = new MemoryStream();
                BinaryWriter w = new BinaryWriter(ms);   // little-endian, as BitConverter on the PC
                w.Write(p[0]);
                bool ok = Execute(c, p, w);
                if (c == Cmd.GO_TO_BOOTLOADER_MODE && ok) return null;
                if (!ok)
                {
                    // Too short or out of range: INVALID_PARAMETER_RESPONSE; unknown code: INVALID_CMD_RESPONSE.
                    bool known = p[0] >= (byte)Cmd.GET_FIRMWARE_VERSION && p[0] <= (byte)Cmd.SET_DEBUG_DATA;
                    return new byte[] { (byte)(known ? Cmd.INVALID_PARAMETER_RESPONSE : Cmd.INVALID_CMD_RESPONSE), p[0] };
                }
                w.Flush();
                byte[] r = ms.ToArray();
                return r.Length <= MAX_PAYLOAD ? r : null;
            }
        }

        // Writes the rest of the reply to w; false = invalid parameters or unknown command.
        bool Execute(Cmd c, byte[] p, BinaryWriter w)
        {
            int n = p.Length - 1;   // argument bytes after the code
            double t = (DateTime.UtcNow - started).TotalSeconds;
            switch (c)
            {
                case Cmd.GET_FIRMWARE_VERSION: w.Write(fwLo); w.Write(fwHi); return true;

                case Cmd.STATUS_REQUEST:
                    for (int amp = 0; amp < 4; amp++) w.Write((byte)StateOf(amp));
                    w.Write((byte)8); w.Write((byte)8);                  // TX and RX channel counts
                    for (int ch = 1; ch <= 8; ch++) w.Write(OutputLevel(ch, t));   // TX: output levels
                    w.Write(meteringMode);
                    float[] metered = new float[9];
                    for (int ch = 1; ch <= 8; ch++)
                    {
                        metered[ch] = meteringMode == 0 ? InputLevel(ch, t) : OutputLevel(ch, t);
                        w.Write(metered[ch]);                             // RX: the metered level
                    }
                    for (int ch = 1; ch <= 8; ch++) w.Write((byte)(metered[ch] > signalThreshold ? 1 : 0));
                    w.Write(tempAmp); w.Write(tempMcu);
                    w.Write(voltageSwitch);
                    w.Write((byte)(extMute ? 1 : 0));
                    for (int ch = 0; ch < CHANNELS; ch++) w.Write((byte)(mute[ch] ? 1 : 0));
                    for (int ch = 0; ch < CHANNELS; ch++) w.Write(localTrim[ch]);
                    for (int ch = 0; ch < CHANNELS; ch++) w.Write(Remote(ch));
                    for (int ch = 0; ch < CHANNELS; ch++) w.Write(Total(ch));
                    w.Write((byte)(events.Count >= EVENT_LOG_CAPACITY ? 1 : 0));
                    return true;

                // No hardware is driven here. Identify only writes a log line and replies with 1.
                case Cmd.IDENTIFY: Program.Log("identify: front panel LEDs blink"); w.Write((byte)1); return true;

                case Cmd.GO_TO_BOOTLOADER_MODE: AddEvent(EventType.SYSTEM_SET_TO_BOOTLOADER_MODE); return true;

                case Cmd.GET_DEVICE_MODEL: w.Write((byte)0); w.Write(Model); return true;

                case Cmd.SET_DEVICE_MODEL:
                    if (n < 1 || p[1] < 1 || p[1] > 3) return false;
                    Model = p[1]; w.Write((byte)1); w.Write(Model); return true;

                case Cmd.SET_LOCAL_CHANNEL_TRIM:
                    {
                        if (n < 5 || p[1] >= CHANNELS) return false;
                        float v = BitConverter.ToSingle(p, 2);
                        if (float.IsNaN(v) || float.IsInfinity(v)) return false;
                        localTrim[p[1]] = v; w.Write((byte)1); return true;
                    }

                case Cmd.SET_CHANNEL_MUTE:
                    if (n < 2 || p[1] >= CHANNELS) return false;
                    mute[p[1]] = p[2] == 1; w.Write((byte)1); return true;

                case Cmd.GET_CHANNEL_MUTE:
                    if (n < 1 || p[1] >= CHANNELS) return false;
                    w.Write(p[1]); w.Write((byte)(mute[p[1]] ? 1 : 0)); return true;

                case Cmd.RESET_REMOTE: Array.Clear(remoteAtten, 0, CHANNELS); w.Write((byte)1); return true;

                case Cmd.AMP_CONTROL:
                    if (n < 1 || p[1] > 3) return false;
                    pairDisabled[p[1]] = !pairDisabled[p[1]];
                    AddEvent(EventType.CHANNEL_PAIR_ENABLE_CHANGE, p[1], (byte)(pairDisabled[p[1]] ? 0 : 1));
                    w.Write((byte)1); return true;

                case Cmd.SET_SYSTEM_STANDBY:
                    if (n < 1) return false;
                    if (standby != (p[1] == 1))
                    {
                        standby = p[1] == 1;
                        AddEvent(EventType.STANDBY_STATUS_CHANGE, (byte)(standby ? 1 : 0));
                    }
                    w.Write((byte)1); return true;

                case Cmd.SET_NAME_STRINGS:
                    if (n < 16 * CHANNELS) return false;
                    for (int i = 0; i < CHANNELS; i++) { names[i] = new byte[16]; Array.Copy(p, 1 + 16 * i, names[i], 0, 16); }
                    w.Write((byte)1); return true;

                case Cmd.GET_NAME_STRINGS: foreach (byte[] f in names) w.Write(f); return true;

                case Cmd.SET_AUTOSLEEP_TIME:
                    if (n < 1 || p[1] > 3) return false;
                    autoSleep = p[1]; w.Write((byte)1); return true;

                case Cmd.GET_AUTOSLEEP_TIME: w.Write(autoSleep); return true;

                case Cmd.SET_SPEAKER_IMPEDANCE:
                    if (n < 1 || p[1] > 1) return false;
                    impedance = p[1]; w.Write((byte)1); return true;

                case Cmd.GET_SPEAKER_IMPEDANCE: w.Write(impedance); return true;

                case Cmd.SET_POWER_ALLOCATION:
                    if (n < 8) return false;
                    for (int i = 1; i <= 8; i++) if (p[i] >= POWER_LIST_ITEMS) return false;
                    Array.Copy(p, 1, powerAlloc, 0, 8); w.Write((byte)1); return true;

                case Cmd.GET_POWER_ALLOCATION: w.Write(powerAlloc); return true;

                case Cmd.SET_SIGNAL_THRESHOLD_LEVEL: return SetFloat(p, w, ref signalThreshold);
                case Cmd.GET_SIGNAL_THRESHOLD_LEVEL: w.Write(signalThreshold); return true;

                case Cmd.SET_OVERTEMP_WARNING_THRESHOLD:
                    if (!SetFloat(p, w, ref warnThreshold)) return false;
                    UpdateHeat(); return true;
                case Cmd.GET_OVERTEMP_WARNING_THRESHOLD: w.Write(warnThreshold); return true;

                case Cmd.SET_OVERTEMP_SHUTDOWN_THRESHOLD:
                    if (!SetFloat(p, w, ref shutdownThreshold)) return false;
                    UpdateHeat(); return true;
                case Cmd.GET_OVERTEMP_SHUTDOWN_THRESHOLD: w.Write(shutdownThreshold); return true;

                case Cmd.GET_DEBUG_DATA:
                    {
                        byte[] dump = Encoding.ASCII.GetBytes(DebugText());
                        int len = Math.Min(dump.Length, MAX_PAYLOAD - 3);
                        w.Write((ushort)len); w.Write(dump, 0, len); return true;
                    }

                case Cmd.SET_DEBUG_DATA:
                    {
                        if (n < 8) return false;
                        float a = BitConverter.ToSingle(p, 1), m = BitConverter.ToSingle(p, 5);
                        if (float.IsNaN(a) || float.IsNaN(m)) return false;
                        tempAmp = a; tempMcu = m; UpdateHeat();
                        w.Write((byte)1); return true;
                    }

                case Cmd.SET_STATIC_IP_INFO:
                    if (n < 49) return false;
                    staticIpFlag = p[1]; Array.Copy(p, 2, staticIp, 0, 48); w.Write((byte)1); return true;

                case Cmd.GET_STATIC_IP_INFO: w.Write(staticIpFlag); w.Write(staticIp); return true;

                case Cmd.SET_CLOCK:
                    {
                        if (n < 6) return false;
                        DateTime set;
                        try { set = new DateTime(2000 + p[6], p[5], p[4], p[3], p[2], p[1]); }
                        catch (ArgumentException) { return false; }
                        clockBase = set; clockSetAt = DateTime.UtcNow;
                        AddEvent(EventType.SYSTEM_CLOCK_SET);
                        w.Write((byte)1); return true;
                    }

                case Cmd.GET_CLOCK: w.Write(TimeBytes(ClockNow())); return true;

                case Cmd.START_EVENT_LOG_UPLOAD:
                    upload = new List<byte[]>(events); uploadPos = 0;
                    w.Write((ushort)upload.Count); return true;

                case Cmd.GET_NEXT_EVENT_RECORD:
                    if (upload == null || uploadPos >= upload.Count) { w.Write((short)-1); return true; }
                    w.Write((short)0); w.Write(upload[uploadPos++]); return true;

                case Cmd.ERASE_EVENT_LOG: events.Clear(); upload = null; w.Write((byte)1); return true;

                case Cmd.LOAD_TEST:
                    {
                        if (n < 5 || p[1] > 2) return false;
                        float th = BitConverter.ToSingle(p, 2);
                        if (!float.IsNaN(th)) loadTestThreshold = th;
                        short[] now = new short[8];
                        for (int ch = 0; ch < 8; ch++) now[ch] = LoadValue(ch);
                        if (p[1] == 0)
                        {
                            Array.Copy(now, baseline, 8); baselineTime = TimeBytes(ClockNow());
                            AddEvent(EventType.LOAD_TEST_BASELINE_VALUES_SET);
                        }
                        else if (p[1] == 1)
                        {
                            Array.Copy(now, reference, 8); referenceTime = TimeBytes(ClockNow());
                            AddEvent(EventType.LOAD_TEST_REFERENCE_VALUES_SET);
                        }
                        else AddEvent(EventType.LOAD_TEST_PERFORMED);
                        // displayLoadTestResults: status, type, (reference) timestamp, then per channel
                        // baseline (column 4), reference (column 2), current (column 3).
                        w.Write((byte)1); w.Write(p[1]); w.Write(referenceTime);
                        for (int ch = 0; ch < 8; ch++) { w.Write(baseline[ch]); w.Write(reference[ch]); w.Write(now[ch]); }
                        return true;
                    }

                case Cmd.SET_LOAD_TEST_ALARM_THRESHOLD: return SetFloat(p, w, ref loadTestThreshold);

                case Cmd.GET_LOAD_TEST_INFO: w.Write(loadTestThreshold); w.Write(referenceTime); return true;

                case Cmd.SET_METERING_MODE:
                    if (n < 1 || p[1] > 1) return false;
                    meteringMode = p[1]; w.Write((byte)1); return true;

                case Cmd.REMOTE_ATTENUATION_DECREASE_3dB: return Remote(p, w, -3);
                case Cmd.REMOTE_ATTENUATION_INCREASE_3dB: return Remote(p, w, 3);
                case Cmd.REMOTE_ATTENUATION_DECREASE_1dB: return Remote(p, w, -1);
                case Cmd.REMOTE_ATTENUATION_INCREASE_1dB: return Remote(p, w, 1);

                case Cmd.REMOTE_ATTENUATION_DISCRETE:
                    if (n < 2 || p[1] >= CHANNELS) return false;
                    remoteAtten[p[1]] = p[2]; w.Write((byte)1); return true;

                case Cmd.REMOTE_GET_ATTENUATION:
                    if (n < 1 || p[1] >= CHANNELS) return false;
                    w.Write((byte)0);                       // interface type: 0, the host (no wall panel here)
                    w.Write((byte)remoteAtten[p[1]]); return true;
            }
            return false;
        }

        static bool SetFloat(byte[] p, BinaryWriter w, ref float target)
        {
            if (p.Length < 5) return false;
            float v = BitConverter.ToSingle(p, 1);
            if (float.IsNaN(v) || float.IsInfinity(v)) return false;
            target = v; w.Write((byte)1); return true;
        }

        bool Remote(byte[] p, BinaryWriter w, int step)
        {
            if (p.Length < 2 || p[1] >= CHANNELS) return false;
            remoteAtten[p[1]] = Math.Max(0, Math.Min(255, remoteAtten[p[1]] + step));
            w.Write((byte)1); return true;
        }

        string DebugText()
        {
            StringBuilder s = new StringBuilder();
            s.AppendFormat(System.Globalization.CultureInfo.InvariantCulture,
                "name={0};model={1};fw={2};amp={3:F1}C;mcu={4:F1}C;warn={5:F1};shut={6:F1};standby={7};extmute={8};amps=",
                Text(names[0], 0, 16), Model, FirmwareText, tempAmp, tempMcu, warnThreshold, shutdownThreshold, standby ? 1 : 0, extMute ? 1 : 0);
            for (int a = 0; a < 4; a++) s.Append((int)StateOf(a)).Append(a < 3 ? "," : ";");
            s.Append("mutes=");
            for (int ch = 0; ch < CHANNELS; ch++) s.Append(mute[ch] ? '1' : '0');
            s.Append(";remote=").Append(string.Join(",", Array.ConvertAll(remoteAtten, x => x.ToString())));
            s.Append(";loads=");
            for (int ch = 0; ch < 8; ch++) s.Append(LoadValue(ch)).Append(ch < 7 ? "," : ";");
            s.AppendFormat("imp={0};sleep={1};meter={2};events={3};clock={4:yyyy-MM-dd HH:mm:ss};baseline@{5};reference@{6}",
                impedance, autoSleep, meteringMode, events.Count, ClockNow(), BitConverter.ToString(baselineTime), BitConverter.ToString(referenceTime));
            return s.ToString();
        }
    }
}
