// Stand-in for the networked eight-channel amplifier, for running the program without hardware.
// Program.cs: command line, UDP discovery answer, TCP host-protocol server and stdin "surroundings".
//
// Command line:
//   DeviceStandIn.exe <ip 127.x.x.x> <name> <model 1|2|3>
//   MAC 02:00:00:00:00:<last octet of ip>, host name standin-<last octet of ip>, firmware 01.00.
//   Only loopback addresses are accepted. Discovery: UDP 30303 (bound to 127.255.255.255 with
//   SO_REUSEADDR); host protocol: TCP <ip>:50000, one client at a time.
//
// Lines on stdin change the device's surroundings (stdin at EOF is fine, the device keeps running):
//   extmute on|off             external mute input
//   load <channel 1-8> <pct>   one channel's speaker load in percent of the nominal impedance
//                              (4 or 8 ohm, the impedance setting); load tests read ohms x 10
//   temp <amp C> <mcu C>       the two temperatures (as SET_DEBUG_DATA does)
//   volts 70|100               the voltage select switch
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace DeviceStandIn
{
    static class Program
    {
        const int DISCOVERY_PORT = 30303;
        const int HOST_PORT = 50000;
        const byte HEADER = 0x1E;
        const int MAX_PAYLOAD = 400;
        const string DISCOVERY_REQUEST = "Discovery: Who is out there?";

        static Device dev;
        static string logTag = "-";
        static readonly object logLock = new object();

        public static void Log(string text)
        {
            lock (logLock)
                Console.Error.WriteLine("{0:HH:mm:ss.fff} {1} {2}", DateTime.Now, logTag, text);
        }

        static int Main(string[] args)
        {
            IPAddress ip;
            byte model;
            if (args.Length < 3 || !IPAddress.TryParse(args[0], out ip) || !IPAddress.IsLoopback(ip)
                || ip.AddressFamily != AddressFamily.InterNetwork
                || !byte.TryParse(args[2], out model) || model < 1 || model > 3)
            {
                Console.Error.WriteLine("usage: DeviceStandIn.exe <ip 127.x.x.x> <name> <model 1|2|3>");
                return 2;
            }
            byte last = ip.GetAddressBytes()[3];
            logTag = ip.ToString();
            dev = new Device(ip.ToString(), args[1], model, new byte[] { 0x02, 0, 0, 0, 0, last }, "standin-" + last, 1, 0);

            TcpListener listener = new TcpListener(ip, HOST_PORT);
            listener.Start();
            // Bound before the "listening" line, which the start script waits for.
            Socket rx = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
            rx.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
            rx.Bind(new IPEndPoint(IPAddress.Parse("127.255.255.255"), DISCOVERY_PORT));
            Socket tx = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
            tx.Bind(new IPEndPoint(ip, 0));   // replies leave from the device's own address
            Start(delegate { Discovery(rx, tx); }, "discovery");
            Start(ReadStdin, "stdin");
            Log(string.Format("'{0}' model {1} firmware {2} listening on {3}:{4}, discovery on UDP {5}",
                dev.Name, model, dev.FirmwareText, ip, HOST_PORT, DISCOVERY_PORT));
            Serve(listener);
            return 0;
        }

        static void Start(ThreadStart body, string name)
        {
            Thread t = new Thread(body);
            t.IsBackground = true;
            t.Name = name;
            t.Start();
        }

        // ---------- discovery ----------

        static void Discovery(Socket rx, Socket tx)
        {
            try
            {
                byte[] buf = new byte[1500];
                byte[] request = Encoding.ASCII.GetBytes(DISCOVERY_REQUEST);
                while (true)
                {
                    EndPoint from = new IPEndPoint(IPAddress.Any, 0);
                    int n = rx.ReceiveFrom(buf, ref from);
                    if (n < request.Length || Encoding.ASCII.GetString(buf, 0, request.Length) != DISCOVERY_REQUEST) continue;
                    byte[] reply = DiscoveryReply();
                    tx.SendTo(reply, from);
                    Log("discovery request from " + from + ", answered");
                }
            }
            catch (Exception e)
            {
                Log("discovery stopped: " + e.Message);
            }
        }

        // The layout clsDeviceDiscovery.ReceiveCallback parses: tag 2, six MAC bytes, CR LF;
        // tag 3, "firmware<TAB>model<TAB>name" CR LF; tag 4, host name CR LF.
        static byte[] DiscoveryReply()
        {
            MemoryStream ms = new MemoryStream();
            ms.WriteByte(2);
            ms.Write(dev.Mac, 0, 6);
            ms.WriteByte(0x0D); ms.WriteByte(0x0A);
            ms.WriteByte(3);
            byte[] text = Encoding.UTF8.GetBytes(Clean(dev.FirmwareText + "\t" + dev.Model + "\t" + dev.Name));
            ms.Write(text, 0, text.Length);
            ms.WriteByte(0x0D); ms.WriteByte(0x0A);
            ms.WriteByte(4);
            byte[] host = Encoding.UTF8.GetBytes(Clean(dev.HostName));
            ms.Write(host, 0, host.Length);
            ms.WriteByte(0x0D); ms.WriteByte(0x0A);
            return ms.ToArray();
        }

        static string Clean(string s) { return s.Replace('\r', ' ').Replace('\n', ' '); }

        // ---------- host protocol ----------

        static void Serve(TcpListener listener)
        {
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                string peer = client.Client.RemoteEndPoint.ToString();
                Log("host connected from " + peer);
                try
                {
                    NetworkStream stream = client.GetStream();
                    FrameReader reader = new FrameReader();
                    byte[] buf = new byte[1024];
                    int n;
                    while ((n = stream.Read(buf, 0, buf.Length)) > 0)
                    {
                        for (int i = 0; i < n; i++)
                        {
                            byte[] payload = reader.Add(buf[i]);
                            if (payload == null) continue;
                            byte[] reply = dev.Handle(payload);
                            Log(string.Format("{0}{1} -> {2}", Enum.IsDefined(typeof(Cmd), payload[0]) ? ((Cmd)payload[0]).ToString() : "code " + payload[0],
                                payload.Length > 1 ? " " + BitConverter.ToString(payload, 1, Math.Min(payload.Length - 1, 16)) : "",
                                reply == null ? "no reply" : (Cmd)reply[0] == Cmd.INVALID_CMD_RESPONSE || (Cmd)reply[0] == Cmd.INVALID_PARAMETER_RESPONSE
                                    ? ((Cmd)reply[0]).ToString() : reply.Length + " bytes"));
                            if (reply != null)
                            {
                                byte[] frame = Frame(reply);
                                stream.Write(frame, 0, frame.Length);
                            }
                        }
                    }
                }
                catch (IOException) { }
                catch (SocketException) { }
                finally { client.Close(); }
                Log("host " + peer + " disconnected");
            }
        }

        // 0x1E, length low, length high, payload, checksum = low byte of (length bytes + payload).
        static byte[] Frame(byte[] payload)
        {
            byte[] f = new byte[payload.Length + 4];
            f[0] = HEADER;
            f[1] = (byte)(payload.Length & 0xFF);
            f[2] = (byte)(payload.Length >> 8);
            Array.Copy(payload, 0, f, 3, payload.Length);
            int sum = 0;
            for (int i = 1; i < f.Length - 1; i++) sum += f[i];
            f[f.Length - 1] = (byte)sum;
            return f;
        }

        // Takes bytes one at a time, as clsHostCommunications.processReceivedChar does; returns a
        // payload when a frame with a good checksum is complete. Bytes outside frames (the padding
        // some builders send) are skipped while looking for the header.
        class FrameReader
        {
            int state, length, pos, sum;
            byte[] payload;

            public byte[] Add(byte b)
            {
                switch (state)
                {
                    case 0: if (b == HEADER) state = 1; break;
                    case 1: length = b; sum = b; state = 2; break;
                    case 2:
                        length += b << 8; sum += b;
                        if (length == 0 || length > MAX_PAYLOAD) { state = 0; break; }
                        payload = new byte[length]; pos = 0; state = 3;
                        break;
                    case 3:
                        payload[pos++] = b; sum += b;
                        if (pos == length) state = 4;
                        break;
                    case 4:
                        state = 0;
                        if ((byte)sum == b) return payload;
                        Log("frame dropped: bad checksum");
                        break;
                }
                return null;
            }
        }

        // ---------- surroundings ----------

        static void ReadStdin()
        {
            try
            {
                string line;
                while ((line = Console.In.ReadLine()) != null)
                {
                    string answer = dev.Surroundings(line);
                    if (answer != null) Log(answer);
                }
            }
            catch (Exception e)
            {
                Log("stdin: " + e.Message);
            }
        }
    }
}
