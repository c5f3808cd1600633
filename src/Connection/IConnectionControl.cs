using System.Linq;
using PridaVia.Data;

namespace PridaVia.Connection
{
    /// <summary>
    /// Define the interface that must be implemented by a connection user so that
    /// it can be used in the connection managment environment.
    /// </summary>
    internal interface IConnectionControl
    {
        /// <summary>
        /// Interface method to load user specific settings from a file, registry etc...
        /// </summary>
        void LoadUserSettings();

        /// <summary>
        /// Interface method to save user specific settings to a file, registry etc...
        /// </summary>
        void SaveUserSettings();

        /// <summary>
        /// Stores the handler that will be called with each new ConnectState.
        /// </summary>
        void RegisterStateChangeEvent(ConnectStateChangedDel stateChangedHandler);

        /// <summary>
        /// Interface method to allow a state change to update user controls.
        /// </summary>
        /// <param name="newState">New State of device</param>
        void SetControlStates(ConnectState newState);

        /// <summary>
        /// Interface that will connect to some device.  This return true if the device can be connected to
        /// and false if not.
        /// </summary>
        /// <returns>Indicates if a device can be connected to.</returns>
        bool ConnectToDevice();

        /// <summary>
        /// Interface that will disconnect an known connected devicec
        /// </summary>
        void DisconnectFromDevice();

        /// <summary>
        /// Interface that handles Ping messages received from the system
        /// </summary>
        /// <param name="msg">Ping response message</param>
        void HandleRxPing(Command msg);

        /// <summary>
        /// Interface that handles a timeout message coming out of the system
        /// </summary>
        void HandleTimeout();
    }
}
