/// <summary>
/// This class contains utilities meant to assist with the generation, 
/// parsing, validating, or other manipulations of binary data.
/// </summary>
using System;
using System.Linq;
using System.Windows.Forms;
using Jint;

namespace PridaVia.Data
{
    /// <summary>
    /// BinaryParser uses javascript to convert a text file with binary data using MPON notation into
    /// a stream of JSON objects for the user to edit. Afterwards,  BinaryParser converts these objects back into binary data
    /// </summary>
    public class BinaryParser
    {
        private WebBrowser web;
        private Engine engine;
        private string script;

        /// <summary>
        /// The constructor for the binary parser. 
        /// 
        /// Initializes an invisible web browser and the generated script containing our JavaScript code. 
        /// </summary>
        public BinaryParser()
        {
            // script holds our embedded javascript files and the generated calls
            script = "";
            var properties = typeof(Properties.Resources).GetProperties(System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public);

            // for each of our properties that is a string (javascript file), append it to our script
            foreach (var prop in properties)
            {
                // Only string resources are treated as script text; other resource types are
                // skipped.
                if (prop.PropertyType.FullName == "System.String")
                {
                    script = script + (string)prop.GetValue(null, null) + "\n";
                }
            }
           
            // for each of our messages, create a javascript object that will be saved in our javascript context for later mutation
            string callCreationString = "";

            // checks for updated message
            string callUpdateString = "";
            foreach (BinaryObject bo in Message.Table)
            {
                // Each message name becomes both the global variable and its constructor, so names
                // must be valid script identifiers and must not collide.
                callCreationString += "var " + bo.Name + " = new " + bo.Name + "();\n";
                callUpdateString += (callUpdateString.Length == 0 ? "  if(" : "  else if(") +
                    bo.Name + ".update(msg)) { if(dumpId != null && " + bo.Name + ".generateDumpString) ret = " + bo.Name +
                    ".generateDumpString(false, dumpId); }\n";
            }
            // The generated update(msg, dumpId) tries each message object in Message.Table order
            // and stops at the first whose update(msg) returns true, so table order decides which
            // object claims a message. It returns "" unless that object matched, dumpId was given
            // and it defines generateDumpString.
            script += callCreationString + "function update(msg, dumpId) {\n  var ret = \"\";\n" + callUpdateString + "  return ret;\n}\n";
            web = new System.Windows.Forms.WebBrowser();
            web.AllowWebBrowserDrop = false;
            web.IsWebBrowserContextMenuEnabled = false;
            web.WebBrowserShortcutsEnabled = false;
            web.ScriptErrorsSuppressed = true;
            // The browser's script engine is not there under Mono, so Jint runs the script; the
            // browser only keeps the calls on the thread that created it.
            var handle = web.Handle;
            Reset();
        }


        public delegate String InvokeCommandDel(String cmd, String arg, String subid = null);
        private String InvokeCommand(String cmd, String arg, String subid = null)
        {
            string ret = String.Empty;
            try
            {
                if (web != null)
                {
                    if (web.InvokeRequired)
                    {
                        // Script calls must run on the thread that owns the browser, so calls from
                        // other threads are marshalled back through Invoke to this same method.
                        ret = web.Invoke(new InvokeCommandDel(this.InvokeCommand), new object[] { cmd, arg, subid }) as String;
                    }
                    else
                    {
                        object[] invokePayload = { arg, subid };
                        // The script function receives (arg, subid); the browser passes subid as
                        // null when it is not given.
                        Object val = engine.Invoke(cmd, invokePayload).ToObject();
                        if (val != null) { ret = val.ToString(); }
                    }
                }
            }
            catch (Exception) { }

            return ret;
        }

        /// <summary>
        /// In our javascript, generate an json object with the given message ID from the input message.
        /// </summary>
        /// <param name="input">The binary object containing the message</param>
        /// <returns>A string containing the javascript object</returns>
        public string Update(string input)
        {
            return Update(input, null);
        }
        public string Update(string input, string subid)
        {
            return InvokeCommand("update", input, subid);
        }

        /// <summary>
        /// Evaluate javascript in BinaryParser js context.
        /// </summary>
        /// <param name="args">Javascript code to be evaluated.</param>
        /// <returns>The result of the evaluation</returns>
        public string Evaluate(string args)
        {
            return InvokeCommand("eval", args);
        }

        /// <summary>
        /// Resets the stored JS objects by running the script again in a new engine.
        /// </summary>
        public void Reset()
        {
            engine = new Engine();
            // As the browser did, a script error is not reported; the script stops there.
            try { engine.Execute(script); } catch (Exception) { }
        }
    }
}
