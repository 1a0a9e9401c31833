/*
 * Wraps two UDP sockets for exchanging ASCII text as datagrams. One sends to the limited broadcast
 * address, and the other listens on its own port, where callers either block for one message or
 * collect whatever has already arrived. Separately, it reads and writes IP settings of local
 * adapters through the WMI class Win32_NetworkAdapterConfiguration, and it finds the adapter to
 * change by its MAC address. Both sockets are bound in the constructor and stay open until
 * CloseBroadcaster.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Collections.Generic;
using System.Management;

class Broadcaster
{
    /// <summary>
    /// A plain holder for one adapter's settings. GetNetworkProperties puts an empty string or
    /// false where a value cannot be read, and SetNetworkProperties uses MACAddress only to pick
    /// the adapter.
    /// </summary>
    public class NetworkProperties
    {
        public string MACAddress;
        public string IPAddress;
        public string NetMask;
        public string Gateway;
        public bool DHCPEnabled;
    }

    UdpClient myUDPClientToSend;
    UdpClient myUDPClientToReceive;
    IPEndPoint myIPEndPointToSendTo;
    /// <summary>
    /// Receive calls take this by ref, so after each datagram it holds the sender's address and
    /// port instead of the initial Any endpoint.
    /// </summary>
    IPEndPoint myIPEndPointToReceiveFrom;

    public Broadcaster(int PortToSendTo, int PortToReceiveFrom)
    {
        // The sending socket is bound to the same local port number it broadcasts to.
        myUDPClientToSend = new UdpClient(PortToSendTo);
        myUDPClientToReceive = new UdpClient(PortToReceiveFrom);
        myIPEndPointToSendTo = new IPEndPoint(System.Net.IPAddress.Broadcast, PortToSendTo);
        myIPEndPointToReceiveFrom = new IPEndPoint(System.Net.IPAddress.Any, PortToReceiveFrom);
    }
    /// <summary>
    /// Sends a message to the network inetrface/port in a broadcast type mannter.
    /// </summary>
    /// <param name="StringToBroadcast">The message which should be broadcasted.</param>
    public void SendBroadcastMessage(string StringToBroadcast)
    {
        // ASCII encoding turns each character above code 127 into '?', and the whole string goes
        // out as one datagram.
        Byte[] sendBytes = Encoding.ASCII.GetBytes(StringToBroadcast);
        myUDPClientToSend.Send(sendBytes, sendBytes.Length, myIPEndPointToSendTo);
    }
    /// <summary>
    /// Receives a broadcasted message from th enetwork inferface/port. The call is a blocking call,
    /// i.e. it waits until a message has been received.
    /// </summary>
    /// <returns>The broadcasted message.</returns>
    public string ReceiveBroadcastMessage()
    {
        Byte[] receiveBytes = myUDPClientToReceive.Receive(ref myIPEndPointToReceiveFrom);
        // Decoding is ASCII as well, so any byte above 127 comes back as '?'.
        return Encoding.ASCII.GetString(receiveBytes, 0, receiveBytes.Length);
    }
    /// <summary>
    /// Closes the networking resources.
    /// </summary>
    public void CloseBroadcaster()
    {
        myUDPClientToReceive.Close();
        myUDPClientToSend.Close();
    }

    /// <summary>
    /// Unlike ReceiveBroadcastMessage, this does not wait. It collects only datagrams already
    /// queued on the socket, in arrival order, and returns an empty array when none are queued.
    /// </summary>
    public string[] ReceiveBroadcastMessages()
    {
        List<string> allResponses = new List<string>();

        // Available counts queued bytes and each Receive removes one datagram, so the loop stops
        // once the queue is empty at the moment it is checked.
        while (myUDPClientToReceive.Available > 0)
        {
            Byte[] receiveBytes = myUDPClientToReceive.Receive(ref myIPEndPointToReceiveFrom);
            allResponses.Add(Encoding.ASCII.GetString(receiveBytes, 0, receiveBytes.Length));
        }
        return allResponses.ToArray();
    }
    /// <summary>
    /// Gets the network properties of all adapters which are enabled.
    /// </summary>
    public NetworkProperties[] GetNetworkProperties()
    {
        ManagementClass mc = new ManagementClass("Win32_NetworkAdapterConfiguration");
        ManagementObjectCollection moc = mc.GetInstances();
        List<NetworkProperties> NetworkPropertiesList = new List<NetworkProperties>();
        NetworkProperties myNetworkProperties;


        foreach (ManagementObject mo in moc)
        {
            // Only IP-enabled configurations are reported. This cast sits outside any try, so a
            // failure here ends the whole call.
            if ((bool)mo["IPEnabled"] == true)
            {
                myNetworkProperties = new NetworkProperties();
                // Each value is read in its own try, so one unreadable value does not drop the
                // adapter. A null array makes the indexing throw, and the field falls back to an
                // empty string.
                try
                {
                    myNetworkProperties.MACAddress = (string)mo["MACAddress"];
                }
                catch (Exception)
                {
                    myNetworkProperties.MACAddress = "";
                }
                try
                {
                    // Only the first entry of each array is kept, even when WMI lists several
                    // addresses for the adapter.
                    myNetworkProperties.IPAddress = ((string[])mo["IPAddress"])[0];
                }
                catch (Exception)
                {
                    myNetworkProperties.IPAddress = "";
                }
                try
                {
                    myNetworkProperties.NetMask = ((string[])mo["IPSubnet"])[0];
                }
                catch (Exception)
                {
                    myNetworkProperties.NetMask = "";
                }
                try
                {
                    myNetworkProperties.Gateway = ((string[])mo["DefaultIPGateway"])[0];
                }
                catch (Exception)
                {
                    myNetworkProperties.Gateway = "";
                }
                try
                {
                    myNetworkProperties.DHCPEnabled = (bool)mo["DHCPEnabled"];
                }
                catch (Exception)
                {
                    myNetworkProperties.DHCPEnabled = false;
                }
                NetworkPropertiesList.Add(myNetworkProperties);
            }
        }
        return NetworkPropertiesList.ToArray();
    }
    /// <summary>
    /// Sets the network properties of the according network adapter.
    /// </summary>
    public void SetNetworkProperties(NetworkProperties NetworkProperiesToSet)
    {
        ManagementClass mc;
        ManagementObjectCollection moc = null;
        try
        {
            mc = new ManagementClass("Win32_NetworkAdapterConfiguration");
            moc = mc.GetInstances();
        }
        catch (Exception ex)
        {
            System.Windows.Forms.MessageBox.Show(ex.Message);
            return;
        }

        // Every adapter is visited, so each IP-enabled entry with the requested MAC gets the same
        // settings.
        foreach (ManagementObject mo in moc)
        {
            try
            {
                if ((bool)mo["IPEnabled"] == false)
                {
                    continue;
                }

                if ((mo["MACAddress"] == null) || (string.IsNullOrEmpty((string)mo["MACAddress"])))
                {
                    continue;
                }

                // Plain string equality, so the MAC must match WMI's format and letter case
                // exactly, as GetNetworkProperties returns it.
                if ((string)mo["MACAddress"] != NetworkProperiesToSet.MACAddress)
                {
                    continue;
                }

                if (NetworkProperiesToSet.DHCPEnabled == true)
                {
                    // When DHCP is requested, the IP, mask and gateway in the argument are not
                    // used.
                    mo.InvokeMethod("EnableDHCP", null, null);
                }
                else
                {
                    // Generate gateway parameter
                    ManagementBaseObject setGateway = mo.GetMethodParameters("SetGateways");

                    //Set default gateway
                    setGateway["DefaultIPGateway"] = new string[] { NetworkProperiesToSet.Gateway };
                    // Sets one gateway with cost metric 1, and the one-element arrays fill the
                    // array parameters of the WMI methods.
                    setGateway["GatewayCostMetric"] = new Int32[] { 1 };

                    // Generate IP/subnetmask parameter
                    ManagementBaseObject setIP = null;
                    setIP = mo.GetMethodParameters("EnableStatic");

                    // Set IPAddress parameter
                    setIP["IPAddress"] = new string[] { NetworkProperiesToSet.IPAddress };
                    setIP["SubnetMask"] = new string[] { NetworkProperiesToSet.NetMask };

                    //Invoke method
                    mo.InvokeMethod("EnableStatic", setIP, null);
                    // The static address and mask are set first, then the gateway.
                    mo.InvokeMethod("SetGateways", setGateway, null);
                }
            }
            catch (Exception ex)
            {
                // A failure while listing adapters only shows a message and returns. An error on
                // one adapter is shown and then rethrown, so no later adapter is processed.
                System.Windows.Forms.MessageBox.Show(ex.Message);
                throw ex;
            }
        }
    }
}
