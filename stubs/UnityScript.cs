// Stand-in for the UnityScript runtime helpers that the decompiled scripts call (Boo.Lang.Runtime
// and UnityScript.Lang).
using System;

namespace Boo.Lang.Runtime
{
    public static class RuntimeServices
    {
        public static string op_Addition(int lhs, string rhs)
        {
            return lhs + rhs;
        }

        public static string op_Addition(string lhs, int rhs)
        {
            return lhs + rhs;
        }

        public static int UnboxInt32(object value)
        {
            return Convert.ToInt32(value);
        }
    }
}

namespace UnityScript.Lang
{
    public static class Extensions
    {
        public static int get_length(Array array)
        {
            return array.Length;
        }
    }
}
