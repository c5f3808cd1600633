/*
 * Declares a class whose only member is an empty parameterless constructor.
 */
using System.Collections.Concurrent;
using PridaVia.Data;

namespace PridaVia.Common
{
    class EnumParsing
    {
        public EnumParsing()
        {
        }

    }
}
