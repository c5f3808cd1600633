/*
 * Each named object adds itself to Message.Table when built and answers queries by evaluating
 * "Name.expression" with a BinaryParser, the shared Message.Parser by default.
 */
using System;
using PridaVia.Connection;

namespace PridaVia.Data
{
    public class BinaryObject
    {
        public readonly string Name;

        public BinaryObject(string name) {
            Name = name;
            PridaVia.Data.Message.Table.Add(this);
        }

        public string get(string JScript)
        {
            return get(JScript, PridaVia.Data.Message.Parser);
        }

        public string get(string JScript, BinaryParser parserToUse)
        {
            String script = Name + "." + JScript;
            // Any "#176" token in the parser's result becomes a degree sign.
            return parserToUse.Evaluate(script).Replace("#176", "°");
        }
    }
}
