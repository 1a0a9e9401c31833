/*
 * Sends and receives ASCII text as UDP datagrams on an IPv4 multicast group over several adapters,
 * and reads or writes adapter IP settings through WMI. The constructor binds one receive socket to
 * the group port and joins the group on the first address of each IP-enabled adapter that
 * GetNetworkProperties returns. It also takes one snapshot of the NetworkInterface list. Send
 * matches adapters to those interfaces by name to pick the outgoing interface. Receive and
 * ReceiveAll map each datagram's arrival interface index back to an adapter by MAC address. All
 * receives share one buffer, and Close drops the memberships and closes both sockets.
 */
using System;
using System.Collections.Generic;
using System.Management;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;

namespace QUADELIA
{
    /// <summary>
    /// The receive and send sockets are kept apart, so setting the outgoing interface or TTL before
    /// each send never touches the bound, group-joined receive socket.
    /// </summary>
    class Multicaster
    {
        Socket mReceiveSocket;
        Socket mSendSocket;
        /// <summary>
        /// Built once from the group and port. Every SendTo goes to this endpoint, and only the
        /// outgoing interface changes between copies.
        /// </summary>
        IPEndPoint mSendIPEndPoint;

        /// <summary>
        /// Shared by every receive. Each datagram overwrites it from offset 0, and only the first
        /// recBytes bytes are decoded. It is larger than the biggest possible UDP payload, so no
        /// datagram is cut short.
        /// </summary>
        byte[] mReceiveArray = new byte[1000000];
        IPAddress mIP;
        /// <summary>
        /// Adapters from WMI with MAC duplicates removed. The constructor and Close use it for
        /// group membership, Send uses it for interface names, and the receive methods use it for
        /// MAC lookup. ReceiveAll replaces it with a fresh list.
        /// </summary>
        NetworkProperties[] mNetworkProperties;
        String mMulticastGroup;
        int mMulticastPort;
        int mMulticastTTL;
        /// <summary>
        /// Taken once in the constructor and never refreshed, so interfaces added later are not
        /// seen by Send or by the index-to-MAC lookup in the receive methods.
        /// </summary>
        NetworkInterface[] myNetworkInterfaces;

        public Multicaster(String MulticastGroup, int MulticastPort, int MulticastTTL)
        {
            mMulticastGroup = MulticastGroup;
            mMulticastPort = MulticastPort;
            mMulticastTTL = MulticastTTL;

            // Throws FormatException for a group string that is not an IP address, before any
            // socket is created.
            mIP = IPAddress.Parse(mMulticastGroup);
            
            mReceiveSocket = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);

            IPEndPoint ipTemp = new IPEndPoint(IPAddress.Any, mMulticastPort);

            // Without PacketInformation, ReceiveMessageFrom cannot report the arrival interface
            // index that the receive methods use to find the adapter.
            mReceiveSocket.SetSocketOption(SocketOptionLevel.IP, SocketOptionName.PacketInformation, true);
            // Set on the receive socket, which never sends. The TTL of outgoing datagrams comes
            // from the TTL argument of each Send call.
            mReceiveSocket.SetSocketOption(SocketOptionLevel.IP, SocketOptionName.MulticastTimeToLive, mMulticastTTL);
            // ReuseAddress has to be set before Bind to take effect; it lets other sockets on this
            // machine bind the same port.
            mReceiveSocket.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
            mReceiveSocket.Bind(ipTemp);
            // Asks the OS for a large receive queue so bursts are kept until ReceiveAll drains
            // them. The OS may grant a different size.
            mReceiveSocket.ReceiveBufferSize = 10000000;

            mSendSocket = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
            mSendSocket.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
            mSendIPEndPoint = new IPEndPoint(IPAddress.Parse(MulticastGroup), MulticastPort);

            myNetworkInterfaces = NetworkInterface.GetAllNetworkInterfaces();
            mNetworkProperties = GetNetworkProperties();

            // Joins the group once per adapter, using that adapter's first address as the local
            // interface. An adapter whose address is empty or rejected throws, and that throw is
            // caught, so the remaining adapters still join.
            for (int i = 0; i < mNetworkProperties.Length; i++)
            {
                try
                {
                    mReceiveSocket.SetSocketOption(SocketOptionLevel.IP, SocketOptionName.AddMembership, new MulticastOption(mIP, IPAddress.Parse(mNetworkProperties[i].IPAddress)));
                }
                catch (Exception e)
                {
                }
            }
        }

        /// <summary>
        /// Leaves sockets and adapter lists unset. On such an instance only GetNetworkProperties,
        /// SetNetworkProperties and GetAdapterIndexOfGivenAdapterDescription work, since they use
        /// no fields.
        /// </summary>
        public Multicaster()
        {

        }

        /// <summary>
        /// Close runs again here even after an explicit Close. Removing memberships from a closed
        /// socket then throws inside Close's own catch blocks.
        /// </summary>
        ~Multicaster()
        {
            Close();
        }

        public void Send(String Message, int SendTimeOutInMS, int TTL)
        {
            // ASCII turns any character above 127 into '?', so only 7-bit text arrives unchanged.
            Byte[] sendArray = System.Text.Encoding.ASCII.GetBytes(Message);
            IPAddress ip;

            ip = IPAddress.Parse(mMulticastGroup);
            // SendTimeout and TTL stay on the socket after the call, so later sends reuse them
            // unless they are set again.
            mSendSocket.SendTimeout = SendTimeOutInMS;
            mSendSocket.SetSocketOption(SocketOptionLevel.IP, SocketOptionName.MulticastTimeToLive, TTL);

            // Sends one copy per listed adapter. The break after a successful SendTo stops further
            // copies for that adapter, and a failure moves on to the next interface with the same
            // name. Linux reports an interface that is up but keeps no carrier state (loopback) as
            // Unknown; the kernel treats it as up, so it carries multicast like one that is Up.
            foreach (NetworkProperties temp in mNetworkProperties)
            {
                for (int i = 0; i < myNetworkInterfaces.Length; i++)
                {
                    if (temp.Name == myNetworkInterfaces[i].Name)
                    {
                        if ((myNetworkInterfaces[i].OperationalStatus == OperationalStatus.Up || myNetworkInterfaces[i].OperationalStatus == OperationalStatus.Unknown) && myNetworkInterfaces[i].SupportsMulticast && myNetworkInterfaces[i].Supports(NetworkInterfaceComponent.IPv4))
                        {
                            try
                            {
                                IPInterfaceProperties p = myNetworkInterfaces[i].GetIPProperties();
                                IPv4InterfaceProperties ipspecific = p.GetIPv4Properties();
                                // The multicast-interface option takes its value in network byte
                                // order. For example, index 12 on a little-endian host becomes
                                // 0x0C000000, so the stack reads the value as interface index 12.
                                int iO = IPAddress.HostToNetworkOrder(ipspecific.Index);
                                mSendSocket.SetSocketOption(SocketOptionLevel.IP, SocketOptionName.MulticastInterface, iO);
                                mSendSocket.SendTo(sendArray, mSendIPEndPoint);
                            }
                            catch (Exception e)
                            {
                                continue;
                            }
                            break;
                        }
                    }
                }
            }
        }

        public void Send(String Message, int SendTimeOutInMS, int TTL, NetworkProperties NetworkPropertiesOfAdapterToUseForSendingMessage)
        {
            Byte[] sendArray = System.Text.Encoding.ASCII.GetBytes(Message);
            IPAddress ip;

            ip = IPAddress.Parse(mMulticastGroup);
            mSendSocket.SendTimeout = SendTimeOutInMS;
            mSendSocket.SetSocketOption(SocketOptionLevel.IP, SocketOptionName.MulticastTimeToLive, TTL);


            // Same as the per-adapter loop above, but only for the given adapter. Nothing is sent
            // if it is down, lacks multicast or IPv4, or has no matching name (Unknown as above).
            for (int i = 0; i < myNetworkInterfaces.Length;i++ )
            {
                // Name is filled only when GetNetworkProperties found an interface with the same
                // MAC. An adapter left with a null Name matches no interface, and nothing is sent.
                if (NetworkPropertiesOfAdapterToUseForSendingMessage.Name == myNetworkInterfaces[i].Name)
                {
                
                    if ((myNetworkInterfaces[i].OperationalStatus == OperationalStatus.Up || myNetworkInterfaces[i].OperationalStatus == OperationalStatus.Unknown) && myNetworkInterfaces[i].SupportsMulticast && myNetworkInterfaces[i].Supports(NetworkInterfaceComponent.IPv4))
                    {
                        try
                        {
                            IPInterfaceProperties p = myNetworkInterfaces[i].GetIPProperties();
                            IPv4InterfaceProperties ipspecific = p.GetIPv4Properties();
                            int iO = IPAddress.HostToNetworkOrder(ipspecific.Index);
                            mSendSocket.SetSocketOption(SocketOptionLevel.IP, SocketOptionName.MulticastInterface, iO);
                            mSendSocket.SendTo(sendArray, mSendIPEndPoint);
                        }
                        catch (Exception e)
                        {
                            continue;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Reads one datagram and reports the adapter it arrived on. If no adapter matches, the out
        /// value is the first listed adapter, or null when the list is empty. On timeout or any
        /// other error it returns an empty string, and the out value keeps that default.
        /// </summary>
        public String Receive(int ReceiveTimeOutInMS, bool WaitUntilAnythingReceived, out NetworkProperties NetworkPropertiesOfReceivingAdapter)
        {
            String output = "";

            if (mNetworkProperties.Length > 0)
            {
                NetworkPropertiesOfReceivingAdapter = mNetworkProperties[0];
            }
            else
            {
                NetworkPropertiesOfReceivingAdapter = null;
            }

            try
            {
                mReceiveSocket.ReceiveTimeout = ReceiveTimeOutInMS;
                Byte[] arrayOfReceivedBytes;
                int recBytes;

                PhysicalAddress MACAddress;
                IPPacketInformation packetInformation;
                SocketFlags socketFlags;
                IPEndPoint remoteIP;
                EndPoint tempRemoteEP;

                arrayOfReceivedBytes = new byte[6];
                MACAddress = new PhysicalAddress(arrayOfReceivedBytes);
                socketFlags = SocketFlags.None;
                remoteIP = new IPEndPoint(IPAddress.Any, 0);
                tempRemoteEP = (EndPoint)remoteIP;

                if (WaitUntilAnythingReceived == true)
                {
                    // Polls every 5 ms and has no upper limit, so with WaitUntilAnythingReceived
                    // true the call can block forever. ReceiveTimeOutInMS only limits the read
                    // that follows.
                    while (mReceiveSocket.Available <= 0)
                    {
                        System.Threading.Thread.Sleep(5);
                    }
                }

                // With the Mono fallback the interface index is 0, so the lookup below finds no
                // Ethernet adapter and the default answer stays.
                recBytes = ReceiveMessageFrom(ref socketFlags, ref tempRemoteEP, out packetInformation);


                // Only Ethernet-type interfaces are checked. A datagram that arrives on any other
                // type leaves MACAddress as initialized above.
                for (int i = 0; i < myNetworkInterfaces.Length; i++)
                {
                    if (myNetworkInterfaces[i].NetworkInterfaceType == NetworkInterfaceType.Ethernet && (myNetworkInterfaces[i].GetIPProperties().GetIPv4Properties().Index == packetInformation.Interface))
                    {
                        MACAddress = myNetworkInterfaces[i].GetPhysicalAddress();
                        break;
                    }
                }

                for (int i = 0; i < mNetworkProperties.Length; i++)
                {
                    // WMI gives the MAC with colons, while PhysicalAddress.ToString gives bare hex
                    // digits. Removing the colons makes the two comparable, so "00:1A:2B:3C:4D:5E"
                    // matches "001A2B3C4D5E".
                    String NetworkMACAddress = mNetworkProperties[i].MACAddress.Replace(":","");
                    if (NetworkMACAddress == MACAddress.ToString())
                    {
                        NetworkPropertiesOfReceivingAdapter = mNetworkProperties[i];
                    }
                }

                output = System.Text.Encoding.ASCII.GetString(mReceiveArray, 0, recBytes);
            }
            catch (Exception e)
            {
                return "";
            }

            return output;
        }

        /// <summary>
        /// Drains every datagram queued at call time and returns their texts with duplicates
        /// removed, first-seen order kept. If WaitUntilAnythingReceived is false and nothing is
        /// queued, it returns an empty list without reading.
        /// </summary>
        public List<String> ReceiveAll(int ReceiveTimeOutInMS, bool WaitUntilAnythingReceived)
        {
            List<String> output = new List<String>();
            bool UsbReceiveDevice = false;

            try
            {
                mReceiveSocket.ReceiveTimeout = ReceiveTimeOutInMS;
                Byte[] arrayOfReceivedBytes;

                PhysicalAddress MACAddress;
                IPPacketInformation packetInformation;
                SocketFlags socketFlags;
                IPEndPoint remoteIP;
                EndPoint tempRemoteEP;

                arrayOfReceivedBytes = new byte[6];
                MACAddress = new PhysicalAddress(arrayOfReceivedBytes);

                if (WaitUntilAnythingReceived == true)
                {
                    while (mReceiveSocket.Available <= 0)
                    {
                        System.Threading.Thread.Sleep(5);
                    }
                }
                
                if(mReceiveSocket.Available == 0)
                {
                    return output;
                }
                
                // Refreshes the adapter list the other methods share, but the group memberships
                // made in the constructor stay as they were.
                mNetworkProperties = GetNetworkProperties();

                // Stops once the queue is empty. A timeout or any other exception also ends the
                // loop, and the texts read so far are still returned, deduplicated.
                while (mReceiveSocket.Available > 0)
                {
                    socketFlags = SocketFlags.None;
                    remoteIP = new IPEndPoint(IPAddress.Any, 0);
                    tempRemoteEP = (EndPoint)remoteIP;
                    
                    int recBytes = ReceiveMessageFrom(ref socketFlags, ref tempRemoteEP, out packetInformation);

                    for (int i = 0; i < myNetworkInterfaces.Length; i++)
                    {
                        if (myNetworkInterfaces[i].NetworkInterfaceType == NetworkInterfaceType.Ethernet && (myNetworkInterfaces[i].GetIPProperties().GetIPv4Properties().Index == packetInformation.Interface))
                        {
                            MACAddress = myNetworkInterfaces[i].GetPhysicalAddress();   // Der wird nicht mehr benötigt !!!

                            // UsbReceiveDevice changes only when an interface matches. A datagram
                            // with no matching interface keeps the flag from the previous
                            // datagram.
                            UsbReceiveDevice = myNetworkInterfaces[i].Description.ToUpperInvariant().Contains("NDIS");

                            break;
                        }
                    }
                    /* Bug: Wenn mehr als ein Empfangsadapter z.B. ein USB-Adapter vorhanden ist, werden manchmal die UDPs flasch zugewiesen. Der falsch zugewiesene kann aber anhand der Endoung im Hostname 
                     * des UDPs erkannt werden. Deswegen wird der falsch zugewiesene UDP gelöscht und mit der richtigen inforamtion wieder hizugefügt.
                     * Dazu dient diese Funktion hier unten.
                     */
                    
                    if (UsbReceiveDevice)
                    {
                        // NetworkInterfaceType.Ethernet.ToString() is "Ethernet", so every
                        // occurrence of that word in the payload text becomes "USB".
                        output.Add(System.Text.Encoding.ASCII.GetString(mReceiveArray, 0, recBytes).Replace(NetworkInterfaceType.Ethernet.ToString(), "USB"));
                    }
                    else
                    {
                        output.Add(System.Text.Encoding.ASCII.GetString(mReceiveArray, 0, recBytes));
                    }
                }
            }
            catch (Exception e)       // Operation timed out is an exception
            {
                output = RemoveDoubleEntries(output);
                
                return output;
            }

            output = RemoveDoubleEntries(output);

            return output;
        }

        /// <summary>
        /// Mono has no Socket.ReceiveMessageFrom (NotImplementedException, before anything is read).
        /// There the datagram comes by ReceiveFrom and the receiving adapter stays unknown
        /// (Interface 0, which no adapter has), so the callers fall back as for an unmatched one.
        /// </summary>
        int ReceiveMessageFrom(ref SocketFlags socketFlags, ref EndPoint remoteEP, out IPPacketInformation packetInformation)
        {
            try
            {
                return mReceiveSocket.ReceiveMessageFrom(mReceiveArray, 0, mReceiveArray.Length, ref socketFlags, ref remoteEP, out packetInformation);
            }
            catch (NotImplementedException)
            {
                packetInformation = new IPPacketInformation();
                return mReceiveSocket.ReceiveFrom(mReceiveArray, 0, mReceiveArray.Length, socketFlags, ref remoteEP);
            }
        }

        /// <summary>
        /// Keeps the first copy of each string, in its original order, with ordinal equality. For
        /// example, ["a","b","a","c","b"] becomes ["a","b","c"]. Each item is compared with every
        /// kept item, so the cost grows with the square of the count.
        /// </summary>
        List<String> RemoveDoubleEntries(List<String> ListToCheckForDoubleEntries)
        {
            List<String> TempList = new List<string>();
            bool ElementAlreadyInList = false;

            for (int i = 0; i < ListToCheckForDoubleEntries.Count; i++)
            {
                for (int j = 0; j < TempList.Count; j++)
                {
                    if (ListToCheckForDoubleEntries[i] == TempList[j])
                    {
                        ElementAlreadyInList = true;
                        break;
                    }
                }
                if (ElementAlreadyInList == false)
                {
                    TempList.Add(ListToCheckForDoubleEntries[i]);
                }
                else
                {
                    // Resets the flag so the next item starts out counted as new.
                    ElementAlreadyInList = false;
                }
            }
            return TempList;
        }

        /// <summary>
        /// Drops membership on each adapter separately and ignores per-adapter failures, so one bad
        /// adapter does not keep the sockets open. Any other error is swallowed.
        /// </summary>
        public void Close()
        {
            try
            {
                for (int i = 0; i < mNetworkProperties.Length; i++)
                {
                    try 
                    {
                        mReceiveSocket.SetSocketOption(SocketOptionLevel.IP, SocketOptionName.DropMembership, new MulticastOption(mIP, IPAddress.Parse(mNetworkProperties[i].IPAddress)));
                    }
                    catch (Exception e)
                    {
                    }
                }
                mReceiveSocket.Close();
                mSendSocket.Close();
            }
            catch (Exception e)
            {
            }
        }

        /// <summary>
        /// A plain record of one adapter's settings. MACAddress keeps the WMI colon format, and
        /// Name and Type stay null until GetNetworkProperties matches the adapter to a
        /// NetworkInterface.
        /// </summary>
        public class NetworkProperties
        {
            public String MACAddress;
            public String IPAddress;
            public String NetMask;
            public String Gateway;
            public bool DHCPEnabled;
            public String Name;
            public String Type;
            public String Description;

            public NetworkProperties()
            {
            }
        }

        /// <summary>
        /// Lists IP-enabled adapters from WMI with the first address, mask and gateway of each. A
        /// field WMI lacks becomes "" or false instead of failing the whole entry. Only the first
        /// configuration for each MAC is kept, and each entry is then matched to a NetworkInterface
        /// by MAC to fill Name and Type.
        /// </summary>
        public NetworkProperties[] GetNetworkProperties()
        {
            ManagementClass objMC;
            ManagementObjectCollection objMOC;

            objMC = new ManagementClass("Win32_NetworkAdapterConfiguration");
            objMOC = objMC.GetInstances();
            List<NetworkProperties> outputList = new List<NetworkProperties>();

            foreach (ManagementObject objMO in objMOC)
            {
                if ((bool)objMO["IPEnabled"])
                {
                    NetworkProperties temp = new NetworkProperties();
                    try
                    {
                        temp.MACAddress = (String)objMO["MACAddress"];
                    }
                    catch (Exception e)
                    {
                        temp.MACAddress = "";
                    }
                    try
                    {
                        // WMI returns these as arrays. A null array or an empty one throws here,
                        // and the catch stores "".
                        temp.IPAddress = ((String[])objMO["IPAddress"])[0];
                    }
                    catch (Exception e)
                    {
                        temp.IPAddress = "";
                    }
                    try
                    {
                        temp.NetMask = ((String[])objMO["IPSubnet"])[0];
                    }
                    catch (Exception e)
                    {
                        temp.NetMask = "";
                    }
                    try
                    {
                        temp.Gateway = ((String[])objMO["DefaultIPGateway"])[0];
                    }
                    catch (Exception e)
                    {
                        temp.Gateway = "";
                    }
                    try
                    {
                        temp.DHCPEnabled = (bool)objMO["DHCPEnabled"];
                    }
                    catch (Exception e)
                    {
                        temp.DHCPEnabled = false;
                    }
                    try
                    {
                        temp.Description = (String)objMO["Description"];
                    }
                    catch (Exception e)
                    {
                        temp.Description = "";
                    }

                    bool MacAddressIsNew = true;
                    foreach(NetworkProperties CheckFor in outputList)
                    {
                        if (CheckFor.MACAddress == temp.MACAddress)
                        {
                            MacAddressIsNew = false;
                            break;
                        }
                    }
                    if (MacAddressIsNew == true)
                    {
                        outputList.Add(temp);
                    }
                }
            }

            NetworkInterface[] MyNetworkInterfaces = NetworkInterface.GetAllNetworkInterfaces();
            foreach (NetworkProperties ProBTemp in outputList)
            {
                for (int i = 0; i < MyNetworkInterfaces.Length; i++)
                {
                    // Without a MAC match the entry keeps a null Name and Type. Send then skips
                    // that adapter, though the constructor may still join the group on its
                    // address.
                    if (MyNetworkInterfaces[i].GetPhysicalAddress().ToString() == ProBTemp.MACAddress.Replace(":", ""))
                    {
                        ProBTemp.Name = MyNetworkInterfaces[i].Name;
                        // The description is upper-cased, so "ndis" or "Usb" in any case marks the
                        // adapter as USB.
                        if (MyNetworkInterfaces[i].Description.ToUpperInvariant().Contains("NDIS") || MyNetworkInterfaces[i].Description.ToUpperInvariant().Contains("USB"))
                        {
                            ProBTemp.Type = "USB";
                        }
                        else
                        {
                            ProBTemp.Type = "Ethernet";
                        }
                    }
                }
            }
            return outputList.ToArray();
        }

        /// <summary>
        /// Applies DHCP or a static address, mask and gateway to the adapter whose WMI MAC equals
        /// the given one exactly, in the colon format GetNetworkProperties produces. If listing
        /// adapters fails, a message box is shown and nothing changes. An error on the matching
        /// adapter is shown and then rethrown, which stops the loop.
        /// </summary>
        public void SetNetworkProperties(NetworkProperties NetworkProperiesToSet)
        {
            ManagementClass objMC;
            ManagementObjectCollection objMOC = null ;
            try 
            {
                objMC = new ManagementClass("Win32_NetworkAdapterConfiguration");
                objMOC = objMC.GetInstances();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return;
            }

            foreach (ManagementObject objMO in objMOC)
            {
                try
                {
                    if (!(bool)objMO["IPEnabled"])
                        continue;

                    if (String.IsNullOrEmpty((String)objMO["MACAddress"]))
                        continue;

                    if ((String)objMO["MACAddress"] != NetworkProperiesToSet.MACAddress)
                        continue;

                    // With DHCP chosen, the address, mask and gateway fields are ignored.
                    if (NetworkProperiesToSet.DHCPEnabled)
                    {
                        objMO.InvokeMethod("EnableDHCP", null, null);
                        continue;
                    }

                    ManagementBaseObject newGateway = objMO.GetMethodParameters("SetGateways");
                    newGateway["DefaultIPGateway"] = new String[] { NetworkProperiesToSet.Gateway };
                    newGateway["GatewayCostMetric"] = new int[] { 1 };

                    ManagementBaseObject newIP = objMO.GetMethodParameters("EnableStatic");
                    newIP["IPAddress"] = new String[] { NetworkProperiesToSet.IPAddress };
                    newIP["SubnetMask"] = new String[] { NetworkProperiesToSet.NetMask };

                    // The static address and mask are applied before the gateway. The return
                    // values of both WMI calls are not checked.
                    objMO.InvokeMethod("EnableStatic", newIP, null);
                    objMO.InvokeMethod("SetGateways", newGateway, null);
                }
                catch (Exception e)
                {
                    MessageBox.Show(e.Message);
                    throw e;
                }
            }
        }

        /// <summary>
        /// Returns the index of the first entry whose Description contains the given text, with
        /// ordinal and case-sensitive matching, or -1 if none does. For example, searching "Intel"
        /// in descriptions ["Realtek PCIe", "Intel Ethernet"] gives 1.
        /// </summary>
        public int GetAdapterIndexOfGivenAdapterDescription(NetworkProperties[] NetworkProperiesToSearchThrough, String DescriptionString)
        {
            int outputAdapterIndex = -1;

            for (int i = 0; i < NetworkProperiesToSearchThrough.Length;i++ )
            {
                if(NetworkProperiesToSearchThrough[i].Description.Contains(DescriptionString))
                {
                    outputAdapterIndex = i;
                    break;
                }
            }

            return outputAdapterIndex;
        }
    }
}
