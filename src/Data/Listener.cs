using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace PridaVia.Data
{
    /// <summary>
    /// The Listener class acts as a command-specific control. Controls that are interested in a command can register
    /// to listen to that command. It will then be notified of rx commands from the device. A separate handler will notify
    /// all listeners, regardless of command, of all raw byte data available.
    /// </summary>
    static class Listener
    {
        // The command-specific notification delegate
        public delegate void HandleRxDel(Command cmd);
        /// <summary>
        /// Keyed by mnemonic, one multicast delegate per key. A key exists only while it has at
        /// least one handler. The UI thread registers while the read thread looks up, so every
        /// access holds its lock.
        /// </summary>
        private static Dictionary<string, HandleRxDel> dictionary = new Dictionary<string, HandleRxDel>();

        // The raw data notification delegate
        public delegate void HandleRxRawDel(byte[] data);
        private static HandleRxRawDel rawDataHandler = null;

        /// <summary>
        /// Call this method to register a command-specific event handler.
        /// </summary>
        /// <param name="mnemonic"></param>
        /// <param name="del"></param>
        public static void Register(string mnemonic, HandleRxDel del)
        {
            // The same delegate is never added twice for one mnemonic, so a repeated Register does
            // not cause double notification.
            lock (dictionary)
            {
                if (dictionary.ContainsKey(mnemonic))
                {
                    // If the given mnemonic already has a handler we add the new one only if it is not already
                    // in the list of delegates
                    if (dictionary[mnemonic].GetInvocationList().Contains(del) == false)
                    {
                        dictionary[mnemonic] += del;
                    }
                }
                else
                {
                    dictionary[mnemonic] = del;
                }
            }
        }

        /// <summary>
        /// Call this method to unregister from notifications for a specific command
        /// </summary>
        /// <param name="mnemonic"></param>
        /// <param name="del"></param>
        public static void UnRegister(string mnemonic, HandleRxDel del)
        {
            lock (dictionary)
            {
                if (dictionary.ContainsKey(mnemonic))
                {
                    dictionary[mnemonic] -= del;
                    // Removing the last handler leaves null. The key is dropped so Invoke's
                    // TryGetValue never returns a null delegate.
                    if (dictionary[mnemonic] == null)
                    {
                        dictionary.Remove(mnemonic);
                    }
                }
            }
        }

        /// <summary>
        /// Call this method to notify all listeners of a command from the device.
        /// </summary>
        /// <param name="mnemonic"></param>
        /// <param name="cmd"></param>
        public static void Invoke(string mnemonic, Command cmd)
        {
            // Find the listeners for the specific command and notify each one
            HandleRxDel del;
            // The delegates are taken under the lock and called outside it, so a handler may
            // register or unregister.
            lock (dictionary)
            {
                dictionary.TryGetValue(mnemonic, out del);
            }
            // An unknown mnemonic, or one with no listeners, is ignored without notice.
            if (del != null)
            {
                foreach (HandleRxDel d in del.GetInvocationList())
                {
                    try
                    {
                        // If the listener is a control object we must make sure that it gets notified
                        // on the correct thread; a static method has no target.
                        if (d.Target is Control)
                        {
                            Control c = d.Target as Control;
                            // Control.Invoke blocks until the UI thread runs the handler. If the
                            // UI thread is waiting on this thread, both stall.
                            c.Invoke(d, new object[] { cmd });
                        }
                        else
                        {
                            // Non-control listeners run on the calling thread. A handler's
                            // exception is swallowed, and the remaining listeners still run.
                            d.DynamicInvoke(new object[] { cmd });
                        }
                    }
                    catch (Exception)
                    { }
                }
            }
        }

        /// <summary>
        /// Call this method to register for notifications of raw byte stream data from the device 
        /// </summary>
        /// <param name="del"></param>
        public static void RegisterRawData(HandleRxRawDel del)
        {
            // Same duplicate rule as Register: each delegate is held at most once.
            if (rawDataHandler == null)
            {
                rawDataHandler = del;
            }
            else
            {
                if (rawDataHandler.GetInvocationList().Contains(del) == false)
                {
                    rawDataHandler += del;
                }
            }
        }

        /// <summary>
        /// Call this method to unregister from raw data notifications
        /// </summary>
        /// <param name="del"></param>
        public static void UnRegisterRawData(HandleRxRawDel del)
        {
            if (rawDataHandler != null && rawDataHandler.GetInvocationList().Contains(del))
            {
                // Removing the last subscriber leaves rawDataHandler null, which InvokeRawData
                // checks for.
                rawDataHandler -= del;
            }
        }

        /// <summary>
        /// Call this method to notify all subscribers of new raw data from the device
        /// </summary>
        /// <param name="data"></param>
        public static void InvokeRawData(byte[] data)
        {
            // If there are any listeners notify each one of the data. The handler is read once,
            // as the UI thread may unregister meanwhile.
            HandleRxRawDel handler = rawDataHandler;
            if (handler != null)
            {
                foreach (HandleRxRawDel d in handler.GetInvocationList())
                {
                    try
                    {
                        // If the listener is a control object we must make sure that it gets notified
                        // on the correct thread; a static method has no target.
                        if (d.Target is Control)
                        {
                            Control c = d.Target as Control;
                            c.Invoke(d, new object[] { data });
                        }
                        else
                        {
                            d.DynamicInvoke(new object[] { data });
                        }
                    }
                    catch (Exception)
                    { }
                }
            }
        }
    }
}
