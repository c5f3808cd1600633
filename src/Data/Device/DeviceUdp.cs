/*
 * Wraps a UdpClient as a device link with two modes chosen by a broadcast flag. In normal mode
 * Connect fixes a default peer, and Write and Read use that peer. In broadcast mode Connect only
 * records the port, writes go to the configured scan address, and reads accept any sender and
 * remember its address. Every send and receive swallows exceptions, so a failure shows only as a
 * false Connect or a null read. Broadcast mode should be set before Connect, because Connect
 * branches on it.
 */
using System;
using System.Net;
using System.Net.Sockets;


namespace PridaVia.Data.Device {
    class DeviceUdp : IDevice { 
        private UdpClient udp;
        /// <summary>
        /// Selects the mode for Connect, Write and Read; it is kept apart from the socket option so
        /// Disconnect can restore the mode on the new socket.
        /// </summary>
        private bool bBroadcastState;
        private int m_broadcastPort;
        private string m_broadcastHost;

        public DeviceUdp() {
            Init();
        }

        private void Init() {
            udp = new UdpClient(0);
            udp.Client.ReceiveTimeout = 0;
            var localEP = (System.Net.IPEndPoint)udp.Client.LocalEndPoint;
            m_strIPAddressLocal = localEP.Address.ToString();
            m_strIPPortLocal = localEP.Port.ToString();
            m_strIPAddressLocal = m_strIPAddressLocal + ":" + m_strIPPortLocal;
        }

        public bool Connect(string host, int port) {
            bool bReturn = true;

           // In broadcast mode nothing is connected and the call always returns true;
           // m_broadcastPort stays 0 until this branch runs.
           if(bBroadcastState) {
               m_broadcastPort = port;
               m_broadcastHost = host;
           }
           else {

               try 
               {
                   // Sets the default peer that Write and Read use; a host that cannot be resolved
                   // makes Connect return false.
                   udp.Connect(host, port);
               }
               catch (System.Exception)
               {
                   bReturn = false;
               }
           }
            return bReturn;
        }

        public void Disconnect() {
            // A closed UdpClient cannot be reused, so a fresh socket with a new local port
            // replaces it and IsConnected stays true. It keeps the broadcast mode of the old one.
            udp.Close();
            // after close we have to re-initialize our UDP client
            Init();
            udp.EnableBroadcast = bBroadcastState;
        }

        public bool ScanForDevices(string host, int port) {
            return true;
        }

        public bool IsConnected() {
            // Checks only that a socket object exists, not that Connect succeeded.
            return (udp != null && udp.Client != null);
        }

        public void BroadcastEnable() {
            bBroadcastState = udp.EnableBroadcast = true;
        }

        public void BroadcastDisable() {
            bBroadcastState = udp.EnableBroadcast = false;
        }

        private void WriteScan(string str) {
            try 
            {
                if (IsConnected()) {
                    byte[] bytes = System.Text.Encoding.Default.GetBytes(str);
                    // The destination comes from settings, not from the host given to Connect;
                    // only the port is taken from Connect.
                    string IP = Properties.Settings.Default.ScanAddress;
                    udp.Send(bytes, bytes.Length, IP, m_broadcastPort);
                }
            }
            catch (System.Exception)
            {
                // ignored
            }
        }


        public void Write(string str) {
            if(bBroadcastState)
            {
                WriteScan(str);
                return;
            }

            try 
            {            
                if (IsConnected()) {
                    byte[] bytes = System.Text.Encoding.Default.GetBytes(str);
                    // Sending without an endpoint needs a prior successful Connect; otherwise the
                    // exception is swallowed and nothing goes out.
                    udp.Send(bytes, bytes.Length);
                }
            }
            catch (System.Exception)
            {
                // ignored
            }
        }

        public void Write(byte[] data) {
            try 
            {
                if (IsConnected() && data != null) {
                    // In broadcast mode nothing is connected, so the data goes where WriteScan
                    // sends.
                    if (bBroadcastState)
                        udp.Send(data, data.Length, Properties.Settings.Default.ScanAddress, m_broadcastPort);
                    else
                        udp.Send(data, data.Length);
                }
            }
            catch (System.Exception)
            {
            }
        }

        public  byte[] ReadScan() {
            byte[] bytes = null;
            try
            {
                // Checking Available first keeps this from blocking, since a receive timeout of 0
                // means waiting forever; with nothing queued it returns null.
                if (udp.Available > 0) {
                    var recvEP = new IPEndPoint(IPAddress.Any, m_broadcastPort);
                    bytes = udp.Receive(ref recvEP);
                    // Receive overwrites recvEP with the sender, so the last responder's address
                    // is what GetLastRemoteHostIP reports.
                    m_strIPAddressRemote = recvEP.Address.ToString();
                }
            }
            catch (System.Exception)
            {
                // ignored
            }
            return bytes;
        }

        public  byte[] Read() {
            byte[] bytes = null;

            if(bBroadcastState)
            {
                bytes = ReadScan();
                return bytes;
            }

            try 
            {
                if (IsConnected() && udp.Available > 0) {
                    // On a connected socket only datagrams from that peer arrive; unlike ReadScan,
                    // this does not update the remote address.
                    var recvEP = (IPEndPoint)udp.Client.RemoteEndPoint;
                    bytes = udp.Receive(ref recvEP);
                }
            }
            catch (System.Exception)
            {
            }
            return bytes;
        }
        public string GetLocalHostIP()
        {
            return m_strIPAddressLocal;
        }
        public string GetLastRemoteHostIP()
        {
            return m_strIPAddressRemote;
        }

        private string m_strIPAddressRemote= "0.0.0.0";
        private string m_strIPAddressLocal= "0.0.0.0";
        private string m_strIPPortLocal = "4361";
    }

}
