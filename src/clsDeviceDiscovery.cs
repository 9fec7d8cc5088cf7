using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;
using System.Net.NetworkInformation;

namespace DorbeVan
{
    /// <summary>
    /// One UDP socket on port 30303 both sends the broadcast requests and receives the replies, so
    /// a second bind of that port throws.
    /// </summary>
    public class clsDeviceDiscovery
    {
        // System sends out device discovery packets via UDP broadcast
        // Any SYTATO AUDIO MC850 devices on the network will send a response

        const int DISCOVERY_PORT = 30303;

        struct UdpState
        {
            public IPEndPoint EP;
            public UdpClient UDPClient;
        }

        /// <summary>
        /// The struct is passed as the async state, so the callback works on a boxed copy, and EP
        /// there is overwritten with each reply's sender.
        /// </summary>
        private UdpState GlobalUDP = new UdpState();

        public clsDeviceDiscovery()
        {
            GlobalUDP.UDPClient = new UdpClient();

            // IP Packets are sent across the network by binding to the broadcast address
            GlobalUDP.EP = new IPEndPoint(IPAddress.Parse("255.255.255.255"), DISCOVERY_PORT);

            // Device discovery responses are listened for by binding to the local IP address: Use ANY IP INTERFACE
            IPEndPoint LocalEP = new IPEndPoint(IPAddress.Any, DISCOVERY_PORT);

            // Binding must come before BeginReceive, since an unbound UdpClient has no port to
            // receive on. Binding to Any lets replies arrive through every interface.
            GlobalUDP.UDPClient.Client.Bind(LocalEP);
            GlobalUDP.UDPClient.EnableBroadcast = true;
            GlobalUDP.UDPClient.MulticastLoopback = false;
            // Exactly one receive is outstanding at a time, and ReceiveCallback starts the next
            // one.
            GlobalUDP.UDPClient.BeginReceive(new AsyncCallback(ReceiveCallback), GlobalUDP);
        }

        // patterned after: https://stackoverflow.com/questions/4820211/programatically-obtain-the-broadcast-address-of-a-network-interface
        private static IPAddress GetBroadcastAddress(IPAddress address, IPAddress subnetMask)
        {
            byte[] ipAddressBytes = address.GetAddressBytes();
            byte[] subnetMaskBytes = subnetMask.GetAddressBytes();

            // Mismatched lengths (4 bytes against 16) end up in the caller's catch for that address.
            if (ipAddressBytes.Length != subnetMaskBytes.Length)
            {
                throw new ArgumentException("Lengths of IP address and subnet mask do not match.");
            }

            byte[] broadcastAddress = new byte[ipAddressBytes.Length];
            for (int i = 0; i < broadcastAddress.Length; i++)
            {
                broadcastAddress[i] = (byte)(ipAddressBytes[i] | (subnetMaskBytes[i] ^ 255));
            }
            return new IPAddress(broadcastAddress);
        }

        public void sendDiscoveryMessage()
        {
            // dynamically creates a list of all IPV4 interface broadcast addresses
                      
            try
            {
                // iterate thru all interfaces 
                foreach(NetworkInterface nif in NetworkInterface.GetAllNetworkInterfaces())
                {
                    // only supported IPV4 interfaces are of interest
                    if (nif.Supports(NetworkInterfaceComponent.IPv4))
                    {
                        IPInterfaceProperties ipi = nif.GetIPProperties();
                        if (ipi != null)
                        {
                            UnicastIPAddressInformationCollection unicastAddresses = ipi.UnicastAddresses;
                            if (unicastAddresses.Count > 0)
                            {
                                // for each assigned address on this interface:
                                foreach (UnicastIPAddressInformation uai in unicastAddresses)
                                {
                                    // Calculate the broadcast address
                                    IPAddress noMask = IPAddress.Parse("0.0.0.0");
                                    if (uai.IPv4Mask != null)
                                    {
                                        if (!uai.IPv4Mask.Equals(noMask))
                                        {
                                            // A failing address, such as one on an interface that
                                            // is down, is reported and the others still get the
                                            // request.
                                            try
                                            {
                                                IPAddress broadcast_address = GetBroadcastAddress(uai.Address, uai.IPv4Mask);
                                                // Inform devices of discovery request
                                                byte[] bytDiscoveryRequest = Encoding.ASCII.GetBytes("Discovery: Who is out there?");

                                                GlobalUDP.UDPClient.Send(bytDiscoveryRequest, bytDiscoveryRequest.Length, new IPEndPoint(broadcast_address, DISCOVERY_PORT));
                                            }
                                            catch (Exception e)
                                            {
                                                Console.WriteLine("Discovery request not sent from {0} : {1}", uai.Address, e.Message);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }       
            }
            catch
            {
                // An exception outside the sends, in listing the interfaces, ends the whole loop.
                return;
            }
        }

        // Process a discovery response packet ( UDP RECEIVE )
        enum ANNOUNCE_FIELD_PAYLOAD
        {
            ANNOUNCE_FIELD_TRUNCATED = 1,
            ANNOUNCE_FIELD_MAC_ADDR,
            ANNOUNCE_FIELD_MAC_TYPE,
            ANNOUNCE_FIELD_HOST_NAME,
            ANNOUNCE_FIELD_IPV4_ADDRESS,
            ANNOUNCE_FIELD_IPV6_UNICAST,
            ANNOUNCE_FIELD_IPV6_MULTICAST,
            ANNOUNCE_FIELD_IPV6_DEFAULT_ROUTER,
            ANNOUNCE_FIELD_IPV6_DEFAULT_GATEWAY,
        };

         
        /// <summary>
        /// Expected reply layout: tag 2, six MAC bytes and two skipped bytes; then tag 3 and text
        /// up to CRLF; then tag 4 and the host name up to CRLF. A reply is reported only if it
        /// reaches tag 4.
        /// </summary>
        void ReceiveCallback(IAsyncResult ar)
        {
            UdpState s = (UdpState)ar.AsyncState;
            byte[] bytReply = s.UDPClient.EndReceive(ar, ref s.EP);

            int i = 0;

            // SYTATO devices send TLV formatted strings in the response 

            string strMACAddress = string.Empty;
            // The tag byte is consumed even when it does not match, so a missing field shifts the
            // next tag check by one byte.
            if (i < bytReply.Length && bytReply[i++] == (int)ANNOUNCE_FIELD_PAYLOAD.ANNOUNCE_FIELD_MAC_ADDR)
            {
                for (int j = 0; j < 6 && i < bytReply.Length; j++)
                {
                    strMACAddress += string.Format("{0:X2}:", bytReply[i++]);
                }
                // Drops the trailing colon, leaving a string such as "00:1A:2B:3C:4D:5E".
                strMACAddress = strMACAddress.TrimEnd(':');
                // skip the MAC Address type and its length
                i += 2;
            }

            string strFirmwareModelName = string.Empty;
            if (i < bytReply.Length && bytReply[i++] == (int)ANNOUNCE_FIELD_PAYLOAD.ANNOUNCE_FIELD_MAC_TYPE)
            {
                for (; i < bytReply.Length; i++)
                {
                    // Ends in a CRLF
                    if (bytReply[i] == 0x0d)
                    {
                        // Steps past the CR and the LF that follows it.
                        i += 2;
                        break;
                    }
                    // Each byte becomes one char, so only single-byte text comes through as sent.
                    strFirmwareModelName += ((char)bytReply[i]).ToString();
                }
            }


            bool blnHostNameFound = false;
            string strHostName = string.Empty;
            if (i < bytReply.Length && bytReply[i++] == (int)ANNOUNCE_FIELD_PAYLOAD.ANNOUNCE_FIELD_HOST_NAME)
            {
                for (; i < bytReply.Length; i++)
                {
                    // Ends in a CRLF
                    if (bytReply[i] == 0x0d)
                    {
                        i += 2;
                        break;
                    }
                    strHostName += ((char)bytReply[i]).ToString();
                }
                blnHostNameFound = true;
            }


            // Re-armed before the list update, so an exception thrown there does not stop later
            // replies from being received.
            s.UDPClient.BeginReceive(new AsyncCallback(ReceiveCallback), s);
            if (blnHostNameFound)
            {
                // The order IP, MAC, model field, host name matches the indexes 0 to 3 that
                // clsDeviceInfo reads.
                string strDeviceDiscoveryInfo = s.EP.Address.ToString() + "\n" +  strMACAddress+ "\n" + strFirmwareModelName + "\n" + strHostName + "\n";
                Program.frmSystemStatus.updateDiscoveredDeviceList(strDeviceDiscoveryInfo);
            }
        }
    }
}
