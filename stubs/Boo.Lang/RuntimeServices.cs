// Stand-in for the Boo runtime, written from the scripts' one call: UnityScript's + with a string.
using System;
using System.Globalization;

namespace Boo.Lang.Runtime
{
    public static class RuntimeServices
    {
        public static string op_Addition(object lhs, object rhs) =>
            Convert.ToString(lhs, CultureInfo.InvariantCulture) + Convert.ToString(rhs, CultureInfo.InvariantCulture);
    }
}
