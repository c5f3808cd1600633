using System.IO.Ports;
using System.Windows.Forms;

namespace PridaVia.Connection
{
    /// <summary>
    /// Contanins all the various connection state that can exist.
    /// </summary>
    public enum ConnectState
    {
        /// <summary>
        /// Connection states that are sent to ConnectStateChangedDel handlers.
        /// </summary>
        Disconnected,
        Trying,
        Connected,
        Scanning,
        Scanned
    }

    /// <summary>
    /// Signature for delegates representing a state change of connection.
    /// </summary>
    /// <param name="newState">New State of connection as defined in the application</param>
    public delegate void ConnectStateChangedDel(ConnectState newState);

    /// <summary>
    /// Returns whether the connection attempt succeeded.
    /// </summary>
    public delegate bool ConnectToDeviceDel();

    public delegate void DisconnectFromDeviceDel();
}
