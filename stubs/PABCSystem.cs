// Stand-ins for PascalABC.NET's units PABCSystem, __RedirectIOMode and PABCExtensions.
using System.Collections.Generic;

namespace PABCSystem
{
    public class PABCSystem
    {
        public static Dictionary<string, object> __CONFIG__ = new Dictionary<string, object>();
        static System.Random random = new System.Random();

        public static int Random(int n) { return random.Next(n); }
        public static void Sleep(int ms) { System.Threading.Thread.Sleep(ms); }
        /// <summary>
        /// Empty here, while PascalABC.NET's PABCSystem does real setup and teardown in these
        /// hooks.
        /// </summary>
        public static void __InitModule__() { }
        public static void __FinalizeModule__() { }
    }
}

namespace __RedirectIOMode
{
    public class __RedirectIOMode
    {
        public static void __InitModule__() { }
    }
}

namespace PABCExtensions
{
    public class PABCExtensions
    {
        public static void __InitModule__() { }
    }
}
