/*
 * Holds process-wide message state: a parser that exists only after Init is called, an initially
 * empty Table list, and a fixed set of BinaryObject instances, each built once with its own name
 * string when the class is first used.
 */
using System.Collections.Generic;

namespace PridaVia.Data {
    internal static class Message
    {
        /// <summary>
        /// Null until Init runs; calling Init again replaces it with a new parser.
        /// </summary>
        public static BinaryParser Parser;

        public static void Init() {
            Parser = new BinaryParser();
        }

        public static List<BinaryObject> Table = new List<BinaryObject>();

        public static BinaryObject alm1b = new BinaryObject("alm1b_obj");
        public static BinaryObject chnlstatus1b = new BinaryObject("chnlstatus1b_obj");
        public static BinaryObject meas1b = new BinaryObject("meas1b_obj");
        public static BinaryObject pointradiusdatab = new BinaryObject("pointradiusdatab_obj");
        public static BinaryObject pvt1b = new BinaryObject("pvt1b_obj");
        public static BinaryObject sflicenseb = new BinaryObject("sflicenseb_obj");
        public static BinaryObject sfstatus1b = new BinaryObject("sfstatus1b_obj");
        public static BinaryObject sfsatlist1b = new BinaryObject("sfsatlist1b_obj");
        public static BinaryObject starfirealm1b = new BinaryObject("starfirealm1b_obj");
        public static BinaryObject echodgpsb = new BinaryObject("echodgpsbb_obj");
    }
}
