/*
 * Wraps a TcpClient as an IDevice that connects to a host, writes text or raw bytes, and polls for
 * received bytes. Every exception is swallowed, so callers learn of failures only through return
 * values. Writes and reads first check IsConnected and do nothing otherwise. Disconnect closes the
 * stream and client, then rebuilds a fresh client, so the same object can reconnect after a
 * disconnect or a timed-out connect.
 */
using System;
using System.Net.Sockets;

namespace PridaVia.Data.Device {
    class DeviceTcp : IDevice {
        private TcpClient tcp;

        public DeviceTcp() {
            Init();
        }

        private void Init() {
            this.tcp = new TcpClient();
            // Zero timeouts mean blocking socket sends and receives wait without limit.
            this.tcp.Client.ReceiveTimeout = 0;
            this.tcp.Client.SendTimeout = 0;
        }

        public bool Connect(string host, int port) {
            bool connected = false;
            try {
                // Waits at most one second for the connect. On timeout, Disconnect closes this
                // client and builds a fresh one, so Connected then reports false. A finished
                // connect frees its wait handle and is ended, which throws when it failed.
                IAsyncResult connect = this.tcp.BeginConnect(host, port, null, null);
                if (!connect.AsyncWaitHandle.WaitOne(TimeSpan.FromSeconds(1))) {
                    this.Disconnect();
                }
                else {
                    connect.AsyncWaitHandle.Close();
                    this.tcp.EndConnect(connect);
                }
                connected = this.tcp.Connected;
            }
            catch (Exception) {
            }
            return connected;
        }
        public bool IsConnected() {
            bool connected = false;
            try {
                // Connected reports the state as of the last socket operation, not a live probe,
                // so a dropped peer can still read as connected until an I/O call fails.
                connected = this.tcp != null && this.tcp.Connected;
            }
            catch (Exception) {
            }
            return connected;
        }

        public void Disconnect() {
            try {
                if (IsConnected()) {
                    this.tcp.GetStream().Close();
                }
                this.tcp.Close();
                // A closed TcpClient cannot be reused, so Init replaces it for the next Connect.
                Init();
            }
            catch (Exception) {
            }
        }
        public void Write(string str) {
            try {
                if (IsConnected()) {
                    // Encoding.Default varies by runtime: the ANSI code page on .NET Framework,
                    // UTF-8 on .NET Core.
                    byte[] buffer = System.Text.Encoding.Default.GetBytes(str);
                    this.tcp.GetStream().Write(buffer, 0, buffer.Length);
                }
            }
            catch (Exception) {
            }
        }

        public void Write(byte[] data) {
            try {
                if (IsConnected() && data != null) {
                    this.tcp.GetStream().Write(data, 0, data.Length);
                }
            }
            catch (Exception) {
            }
        }

        public byte[] Read() {
            byte[] data = null;
            try {
                // Returns null when nothing is waiting. Otherwise the buffer is sized to the bytes
                // already received, so Read does not block waiting for more.
                if (IsConnected() && this.tcp.Available > 0) {
                    data = new byte[this.tcp.Available];
                    this.tcp.GetStream().Read(data, 0, data.Length);
                }
            }
            catch (Exception) {
            }
            return data;
        }
    }
}
