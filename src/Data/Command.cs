using System.Collections.Generic;
using System.Linq;

namespace PridaVia.Data
{
    /// <summary>
    /// One command received from the device: the mnemonic between the brackets and the text after
    /// them. A binary command carries its text as upper-case hex of the length bytes and payload,
    /// and its raw bytes in Data.
    /// </summary>
    public class Command
    {
        public readonly string Name;
        public readonly string Message;
        public readonly byte[] Data;
        public readonly List<string> Args;

        public Command(string mnemonic, string message, byte[] data)
        {
            Name = mnemonic;
            Message = message;
            Data = data;
            Args = message.Split(',').ToList();
        }

        /// <summary>
        /// A mnemonic whose last character is 'B' marks a binary command, as in Parser.
        /// </summary>
        public bool IsBinary
        {
            get { return Name.EndsWith("B"); }
        }

        public string FullLine
        {
            get { return "[" + Name + "]" + Message; }
        }

        /// <summary>
        /// Returns the argument at index, or an empty string when there are fewer arguments.
        /// </summary>
        public string GetArg(int index)
        {
            return index < Args.Count ? Args[index] : string.Empty;
        }
    }
}
