// Stand-in for the PascalABC.NET runtime library (units PABCSystem and its implementation part),
// which no package registry serves: only the members that the program calls.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace PABCSystem
{
    public static class PABCSystem
    {
        static readonly System.Random rnd = new System.Random();

        public static int Random(int n) => rnd.Next(n);
        public static int Random(int a, int b) => rnd.Next(a, b + 1);
        public static double Random() => rnd.NextDouble();

        public static IEnumerable<int> Range(int a, int b) => InternalRange(a, b);
        public static IEnumerable<int> InternalRange(int a, int b) => Enumerable.Range(a, b - a + 1);
        public static IEnumerable<char> InternalRange(char a, char b) => InternalRange((int)a, b).Select(c => (char)c);

        public static T[] Arr<T>(params T[] a) => a;
        public static KeyValuePair<K, V> Pair<K, V>(K key, V value) => new KeyValuePair<K, V>(key, value);
        public static Dictionary<K, V> Dict<K, V>(params KeyValuePair<K, V>[] pairs) => pairs.ToDictionary(p => p.Key, p => p.Value);
        public static int Min(params int[] a) => a.Min();
        public static double Frac(double x) => x - Math.Truncate(x);
        public static bool @in(string part, string s) => s.Contains(part);

        public static IEnumerable<Tuple<T1, T2, T3, T4>> Cartesian<T1, T2, T3, T4>(IEnumerable<T1> a, IEnumerable<T2> b, IEnumerable<T3> c, IEnumerable<T4> d) =>
            from x1 in a from x2 in b from x3 in c from x4 in d select Tuple.Create(x1, x2, x3, x4);

        public static string[] ReadAllLines(string path, Encoding encoding) => File.ReadAllLines(path, encoding);
        public static void Writeln(params object[] args) => Console.WriteLine(string.Concat(args));
        public static void jw(ref string s, string text) => s += text;
    }
}

namespace PABCSystem_implementation______
{
    public static class PABCSystem_implementation______
    {
        public static T[] Shuffle<T>(this T[] a)
        {
            for (var i = a.Length - 1; i > 0; i--)
            {
                var j = PABCSystem.PABCSystem.Random(i + 1);
                var t = a[i]; a[i] = a[j]; a[j] = t;
            }
            return a;
        }
        public static List<T> Shuffle<T>(this List<T> a) => Shuffle(a.ToArray()).ToList();

        public static string JoinToString<T>(this IEnumerable<T> a, string delim = "") => string.Join(delim, a);
        public static Dictionary<T, int> EachCount<T>(this IEnumerable<T> a) => a.GroupBy(x => x).ToDictionary(g => g.Key, g => g.Count());
        public static IEnumerable<T> Sorted<T>(this IEnumerable<T> a) => a.OrderBy(x => x);
        public static int CountOf<T>(this IEnumerable<T> a, T x) => a.Count(y => Equals(y, x));
        public static IEnumerable<Tuple<int, T>> Numerate<T>(this IEnumerable<T> a, int from) => a.Select((x, i) => Tuple.Create(from + i, x));

        public static IEnumerable<T[]> CartesianPower<T>(this T[] a, int n) =>
            n == 0 ? new[] { new T[0] } : CartesianPower(a, n - 1).SelectMany(head => a.Select(x => head.Concat(new[] { x }).ToArray()));

        // situation: 0 - both ends given, 1 - from left out, 2 - to left out; to is excluded.
        // Strings count from 1, arrays from 0; a range outside the string throws.
        public static string SystemSlice(this string s, int situation, int from, int to, int step)
        {
            // The step argument is ignored in this stub. PascalABC.NET slices with a step take
            // every step-th element.
            if (situation == 1) from = 1;
            if (situation == 2) to = s.Length + 1;
            return s.Substring(from - 1, to - from);
        }
        public static T[] SystemSlice<T>(this T[] a, int situation, int from, int to, int step)
        {
            // Here too the step is ignored, so every element between from and to is returned.
            if (situation == 1) from = 0;
            if (situation == 2) to = a.Length;
            return a.Skip(from).Take(to - from).ToArray();
        }
    }
}
