namespace PridaVia.Data.Device
{
    /// <summary>
    /// Interface for device abstraction.
    /// </summary>
    interface IDevice
    {
        /// <summary>
        /// Checks if the device is connected.
        /// </summary>
        /// <returns>True if connected, false otherwise.</returns>
        bool IsConnected();

        /// <summary>
        /// Disconnects from the device.
        /// </summary>
        void Disconnect();

        /// <summary>
        /// Writes byte array data to the device.
        /// </summary>
        /// <param name="data">The byte array to write.</param>
        void Write(byte[] data);

        /// <summary>
        /// Writes string to the device.
        /// </summary>
        /// <param name="str">The string to write.</param>
        void Write(string str);

        /// <summary>
        /// Reads response from the device.
        /// </summary>
        /// <returns>The resulting byte array of the read operation.</returns>
        byte[] Read();
    }
}
