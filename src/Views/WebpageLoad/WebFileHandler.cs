using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using PridaVia.Common;

namespace PridaVia.Views.WebpageLoad
{
    /// <summary>
    /// The files of a web page folder, sent one after another: each is read whole, its CRC taken,
    /// and handed out in chunks.
    /// </summary>
    class WebFileHandler
    {
        public class WebFile
        {
            public string name;
            public string fullpathOnUnit;
            public uint size;
            public uint index;
            public ushort crc;
            public byte[] content;
        }

        /// <summary>
        /// Total bytes of every file in the folder.
        /// </summary>
        public long dirsize;

        private List<string> files = new List<string>();
        private string baseDir = string.Empty;
        private int currentFile = -1;
        private WebFile current;
        private long maxFileSize = UInt16.MaxValue;
        private string lastError = string.Empty;

        /// <summary>
        /// Takes every file of the folder and its subfolders. Their paths on the unit keep the
        /// folder's own name, e.g. "NCT/images/logo.gif".
        /// </summary>
        public void LoadFiles(string dir)
        {
            baseDir = Path.GetFullPath(dir);
            files = Directory.GetFiles(baseDir, "*", SearchOption.AllDirectories).OrderBy(f => f, StringComparer.Ordinal).ToList();
            dirsize = files.Sum(f => new FileInfo(f).Length);
            currentFile = -1;
            current = null;
        }

        /// <summary>
        /// Protocol version 0 counts in 16 bits, so files are limited to 65535 bytes; version 1
        /// counts in 32 bits.
        /// </summary>
        public void SetLimits(int version)
        {
            maxFileSize = version > 0 ? UInt32.MaxValue : UInt16.MaxValue;
        }

        public WebRet NextFile()
        {
            if (!HasNextFile())
            {
                return WebRet.WebEndOfList;
            }
            string path = files[++currentFile];
            current = new WebFile();
            current.name = path.Substring(baseDir.Length).TrimStart(Path.DirectorySeparatorChar, '/', '\\');
            current.fullpathOnUnit = (Path.GetFileName(baseDir) + "/" + current.name).Replace('\\', '/');
            try
            {
                current.content = File.ReadAllBytes(path);
            }
            catch (Exception e)
            {
                lastError = "Unable to open " + current.name + ": " + e.Message;
                return WebRet.WebFileOpenError;
            }
            if (current.content.Length > maxFileSize)
            {
                lastError = current.name + " is too big for the unit";
                return WebRet.WebFileTooBig;
            }
            current.size = (uint)current.content.Length;
            current.crc = CRC.Generate(current.content, current.content.Length);
            return WebRet.WebOK;
        }

        public bool HasNextFile()
        {
            return currentFile + 1 < files.Count;
        }

        /// <summary>
        /// Rewinds the current file so that it is sent again from its first byte.
        /// </summary>
        public void InitCurrentFileIndex()
        {
            current.index = 0;
        }

        public WebFile GetCurrentFile()
        {
            return current;
        }

        public string GetLastError()
        {
            return lastError;
        }

        /// <summary>
        /// Replaces buf with the next bytes of the current file, at most max; 0 once it is all sent.
        /// </summary>
        public uint LoadNextChunk(ref byte[] buf, int max)
        {
            int count = (int)Math.Min(max, current.size - current.index);
            buf = new byte[count];
            Array.Copy(current.content, current.index, buf, 0, count);
            current.index += (uint)count;
            return (uint)count;
        }
    }
}
