// Stand-in for the School unit of the PascalABC.NET runtime, which no package registry serves:
// only the members that the program calls.
using System;
using System.Linq;

namespace School
{
    public static class School
    {
        const string Digits = "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ";

        public static string ToBase(long n, int b)
        {
            var s = "";
            do { s = Digits[(int)(n % b)] + s; n /= b; } while (n > 0);
            return s;
        }

        public static long Dec(string s, int b) => s.Aggregate(0L, (n, d) => n * b + Digits.IndexOf(d));
    }
}
