/*
 * Turns a byte stream, fed one byte or one array at a time, into Command objects queued in
 * Commands. A frame starts at '[' and carries a mnemonic of letters, digits or '?' up to ']'. Its
 * body is then either text up to CR or LF, or, when the mnemonic ends in 'B', a two-byte length
 * followed by binary bytes. The State enum and the private fields hold a partly read frame between
 * calls, so one frame may arrive across many Parse calls. Reset clears the buffers when a '['
 * begins a frame and after each command is queued.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;

namespace PridaVia.Data
{
    class Parser
    {
        /// <summary>
        /// Queue of commands that were received. New commands go in, from the head of the queue (FCFS)
        /// </summary>
        public Queue<Command> Commands = new Queue<Command>();

        /// <summary>
        /// Returns the mnemonic only after its closing ']' was accepted; it stays set if the frame
        /// is then dropped for a bad length, until the next '[' or a queued command.
        /// </summary>
        public string CurrentMnemonic { get {
            if (!gotMnemonic)
            {
                return string.Empty;
            }
            return mnemonic;
            } }

        /// <summary>
        /// Raw bytes of the message being received. Cleared after processing.
        /// </summary>
        private List<byte> data = new List<byte>();

        /// <summary>
        /// String command mnemonic received.
        /// </summary>
        private string mnemonic;

        /// <summary>
        /// String command message received.
        /// </summary>
        private string message;


        /// <summary>
        /// Length of the binary data in bytes
        /// </summary>
        private int binaryLength;

        /// <summary>
        /// True if the received message is binary type.
        /// </summary>
        private bool isBinary;

        /// <summary>
        /// True if the Mnemonic stage completed.
        /// </summary>
        private bool gotMnemonic;

        private enum State
        {
            FindStartOfMessage = 0,
            GetMnemonic,
            GetLengthMsb,
            GetLengthLsb,
            GetMessage
        }

        /// <summary>
        /// Current state.
        /// </summary>
        private State currentState = State.FindStartOfMessage;


        /// <summary>
        /// isBinary and binaryLength are not cleared here, because both are set again before
        /// GetMessage reads them.
        /// </summary>
        public void Reset()
        {
            this.data.Clear();
            this.mnemonic = string.Empty;
            this.message = string.Empty;
            this.gotMnemonic = false;
            this.currentState = State.FindStartOfMessage;
        }

        /// <summary>
        /// Parse a given byte
        /// </summary>
        /// <param name="charInput"></param>
        /// <returns>
        /// True if a whole command was produced, i.e. parsed
        /// </returns>
        public bool Parse(byte charInput)
        {
            bool parsed = false;

            switch (this.currentState)
            {
                case State.FindStartOfMessage:
                    // Every byte other than '[' is skipped while searching, so noise between
                    // frames is ignored.
                    if (charInput == '[')
                    {
                        this.Reset();
                        this.currentState = State.GetMnemonic;
                    }
                    break;
                case State.GetMnemonic:
                    if (charInput == ']') // End of bracket
                    {
                        // An empty mnemonic, as in "[]", drops the frame.
                        if (this.mnemonic.Length > 0)
                        {
                            // A trailing 'B' selects binary mode, e.g. "DATAB"; any other last
                            // character selects text mode.
                            this.isBinary = this.mnemonic.Last<char>().Equals('B');
                            this.gotMnemonic = true;
                            this.currentState = this.isBinary ? State.GetLengthMsb : State.GetMessage;
                        }
                        else
                        {
                            this.currentState = State.FindStartOfMessage;
                        }
                    }
                    else if (Char.IsLetterOrDigit((char)charInput) || charInput == '?')
                    {
                        this.mnemonic += Convert.ToChar(charInput);
                    }
                    else
                    {
                        // The offending byte is not looked at again, so a '[' arriving here does
                        // not start a new frame.
                        this.currentState = State.FindStartOfMessage;
                    }
                    break;

                case State.GetLengthMsb:
                    // The first length byte becomes the low 8 bits of the length and, like the
                    // second, is kept in data and in the hex message.
                    this.data.Add(charInput);
                    this.binaryLength = charInput;
                    this.message += string.Format("{0:X2}", charInput);
                    this.currentState = State.GetLengthLsb;
                    break;

                case State.GetLengthLsb:
                    this.data.Add(charInput);
                    this.binaryLength |= (charInput << 8);
                    // The length counts its own two bytes: 0x05 then 0x00 gives 5 - 2 = 3 payload
                    // bytes, while results of 0 or less, or of 4096 and more, drop the frame.
                    this.binaryLength -= 2;
                    this.message += string.Format("{0:X2}", charInput);
                    if (this.binaryLength > 0 && this.binaryLength < 4096)
                    {
                        this.currentState = State.GetMessage;
                    }
                    else
                    {
                        this.currentState = State.FindStartOfMessage;
                    }
                    break;

                case State.GetMessage:
                    // The post-decrement means that with a count of 3, three bytes are stored and
                    // the fourth byte, seen when the count is 0, ends the frame without being
                    // stored. In text mode the CR or LF that ends the frame is not stored either.
                    bool endOfMessage = this.isBinary ? this.binaryLength-- == 0 : (charInput == '\r' || charInput == '\n');
                    if (endOfMessage)
                    {
                        // For binary frames, data holds the two length bytes plus the payload and
                        // message holds their hex, two upper-case digits per byte; for text frames
                        // both hold the text.
                        this.Commands.Enqueue(new Command(this.mnemonic, this.message, this.data.ToArray()));
                        this.Reset();
                        parsed = true;
                    }
                    else
                    {
                        this.data.Add(charInput);
                        this.message += (this.isBinary) ? string.Format("{0:X2}", charInput) : Convert.ToChar(charInput).ToString();
                    }
                    break;
            }

            return parsed;

        }

        /// <summary>
        /// Every byte is fed in; the result is true if at least one command completed, and one call
        /// may queue several.
        /// </summary>
        public bool Parse(byte[] str)
        {
            bool result = false;
            foreach (byte b in str)
            {
                if (this.Parse(b))
                {
                    result = true;
                }
            }
            return result;
        }
    }
}
