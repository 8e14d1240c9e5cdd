/*
 * Checks each task generator by parsing the Russian text of its tasks with regular expressions,
 * working the answer out again and comparing it with the answer the generator returns. Holds and
 * Atom form a small evaluator for the printed logical conditions, shared by the task 3 and task 6
 * tests with each task's own words for negation and conjunction. The task 4 tests also call the
 * path search directly, on a fixed graph and on generated ones.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Oge04Graphs;
using Xunit;

public class GeneratorTests
{
    // A condition as the tasks print it: [not (](not )?(atom) and|or (not )?(atom)[)], in the words given.
    static bool Holds(string condition, string not, string and, Func<string, bool> atom)
    {
        // Group 1 is an outer negation of the whole condition, groups 2 and 5 negate single atoms,
        // groups 3 and 6 are the atoms inside their brackets, and group 4 is the connective word.
        var m = Regex.Match(condition, $@"^({not} \()?({not} )?\(([^()]+)\) (\S+) ({not} )?\(([^()]+)\)\)?$");
        Assert.True(m.Success, condition);
        // On bools != acts as exclusive or, so a matched negation group flips the atom's value and
        // an unmatched one keeps it.
        var a = atom(m.Groups[3].Value) != m.Groups[2].Success;
        var b = atom(m.Groups[6].Value) != m.Groups[5].Success;
        // For "не ((x < 5) и (x > 2))" with x = 3, both atoms hold, "и" gives true, and the outer
        // negation turns the result to false.
        return (m.Groups[4].Value == and ? a && b : a || b) != m.Groups[1].Success;
    }

    static bool Atom(string atom, int x, int y)
    {
        // Only x or y compared with a possibly negative integer is accepted; any other atom fails
        // the assertion.
        var m = Regex.Match(atom, @"^([xy]) (не делится на|делится на|>=|<=|>|<) (-?\d+)$");
        Assert.True(m.Success, atom);
        var v = m.Groups[1].Value == "x" ? x : y;
        var n = int.Parse(m.Groups[3].Value);
        switch (m.Groups[2].Value)
        {
            case ">": return v > n;
            case ">=": return v >= n;
            case "<": return v < n;
            case "<=": return v <= n;
            case "делится на": return v % n == 0;
            // The default branch is "не делится на". C# % keeps the dividend's sign, but a zero
            // test is unaffected, so negative values are judged correctly.
            default: return v % n != 0;
        }
    }

    [Fact]
    public void Task01AnswerGivesTheStatedDecrease()
    {
        foreach (var t in Annotations.TaskGenerator.GenerateTasksOge01(30))
        {
            var bits = int.Parse(Regex.Match(t.Item1, @"кодируется (\d+) битами").Groups[1].Value);
            var decrease = Regex.Match(t.Item1, @"на (\d+) (байт|бит) меньше");
            // Multiline lets $ match before a line break, so the list ends at the period that
            // closes its line and is split on ", ".
            var list = Regex.Match(t.Item1, @"список [^:]+: (.*)\.$", RegexOptions.Multiline).Groups[1].Value.Split(new[] { ", " }, StringSplitOptions.None);
            // Removing a word also removes its comma and space, hence the +2. With 16 bits per
            // character and a 5-letter answer, the text must state 112 bits or 14 bytes.
            Assert.Equal(int.Parse(decrease.Groups[1].Value) * (decrease.Groups[2].Value == "байт" ? 8 : 1), (t.Item2.Length + 2) * bits);
            // Exactly one listed word may have the answer's length, otherwise the stated decrease
            // would not single out the answer.
            Assert.Single(list, w => w.Length == t.Item2.Length);
            Assert.Contains(t.Item2, list);
        }
    }

    [Fact]
    public void Task02MessageDecodesToAWordOfTheList()
    {
        var words = File.ReadAllLines("war_peace.txt");
        var tasks = OgeTasks.TaskGenerator.GenerateTasksOge02(100);

        Assert.Equal(100, tasks.Count);
        foreach (var t in tasks)
        {
            var decoded = "";
            var code = "";
            // Bits collect until they equal some letter's code, and then that letter is emitted.
            // This reproduces the intended word only when no code that matches early is the start
            // of a longer one used in the message.
            foreach (var bit in Regex.Match(t.Item1, @"сообщение ([01]+)\.").Groups[1].Value)
            {
                code += bit;
                // SingleOrDefault throws if two letters share the same code, which fails the test.
                var letter = t.Item2.Where(c => c.Value == code).Select(c => c.Key.ToString()).SingleOrDefault();
                if (letter == null) continue;
                decoded += letter;
                code = "";
            }
            // Leftover bits mean the message ends partway through a code.
            Assert.Equal("", code);
            Assert.Equal(t.Item4, decoded);
            Assert.Contains(t.Item4, words);
        }
    }

    [Fact]
    public void Task03AnswerIsTheSmallestOrLargestXAsAsked()
    {
        foreach (var t in Oge03Tasks.Oge03TaskGenerator.GenerateTasksOge03(30))
        {
            var lines = t.Item1.Split('\n');
            var truth = lines[0].Contains("истинно");
            // Only x from 1 to 300 is searched, with y fixed at 0, keeping the values whose
            // condition matches the truth value the question asks for.
            var xs = Enumerable.Range(1, 300).Where(x => Holds(lines[1].TrimEnd('.'), "не", "и", a => Atom(a, x, 0)) == truth).ToList();
            // If no x in the range qualifies, Min or Max throws and the test fails.
            Assert.Equal((lines[0].Contains("наименьшее") ? xs.Min() : xs.Max()).ToString(), t.Item2);
        }
    }

    [Theory]
    [InlineData('A', 'C', 'E', 7, "A → B → C → D → E")]
    [InlineData('A', 'B', 'C', int.MaxValue, "Путь содержит только 3 пункта(ов)")]
    [InlineData('A', 'E', 'D', int.MaxValue, "Нет пути из A в E без прохождения через D")]
    [InlineData('D', 'E', 'A', int.MaxValue, "Нет пути из E в A с учетом ограничений")]
    [InlineData('E', 'A', 'C', 14, "E → D → A → B → C")]   // the shortest first leg E → D → B → A takes B from the second
    public void Task04FindValidPathGoesThroughTheMiddlePoint(char start, char via, char finish, int length, string path)
    {
        // The edges are used in both directions: the E → A case walks D–E from E to D.
        var graph = new Dictionary<Tuple<char, char>, int>
        {
            [Tuple.Create('A', 'B')] = 1, [Tuple.Create('B', 'C')] = 2, [Tuple.Create('C', 'D')] = 3,
            [Tuple.Create('D', 'E')] = 1, [Tuple.Create('A', 'D')] = 10, [Tuple.Create('B', 'D')] = 5,
        };

        // Tuples compare by value, so both the length and the path text or message must match.
        Assert.Equal(Tuple.Create(length, path), Oge04TaskGenerator.FindValidPath(graph, start, via, finish, 4));
    }

    [Fact]
    public void Task04NamesThreeDifferentPointsAndTheirPathLength()
    {
        foreach (var t in Oge04TaskGenerator.GenerateTasksOge04(10))
        {
            var m = Regex.Match(t.Item1, @"из пункта (\w) в пункт (\w) через пункт (\w)\.");
            var points = new[] { 1, 2, 3 }.Select(i => m.Groups[i].Value[0]).ToArray();
            // Edge keys hold the two point letters at positions 0 and 2.
            var graph = t.Item2.ToDictionary(e => Tuple.Create(e.Key[0], e.Key[2]), e => e.Value);
            Assert.Equal(3, points.Distinct().Count());
            // The text reads from, to, via, while FindValidPath takes from, via, to, hence the
            // order 0, 2, 1.
            Assert.Equal(t.Item3, Oge04TaskGenerator.FindValidPath(graph, points[0], points[2], points[1], 4).Item1.ToString());
        }
    }

    [Fact]
    public void Task05AnswerMakesTheProgramGiveTheStatedNumber()
    {
        foreach (var t in Task05Generators.Task05Generator.GenerateTasksOge05(30))
        {
            var lines = t.Item1.Split('\n');
            // The fourth line names the unknown parameter, whose value is the generator's answer.
            var unknown = Regex.Match(lines[3], @"^Где (\w) ").Groups[1].Value;
            var run = Regex.Match(t.Item1, @"программа ([12]+) переводит число (\d+) в число (\d+)\.");
            var value = int.Parse(run.Groups[2].Value);
            foreach (var step in run.Groups[1].Value)
            {
                var command = lines[step - '0'].Substring(3);
                var arg = command.Split(' ').Last();
                var n = arg == unknown ? int.Parse(t.Item2) : arg == "" ? 0 : int.Parse(arg);
                // Division must be exact. The final branch takes a square root that must be a
                // perfect square: 50 gives a root of 7, and 49 ≠ 50 fails.
                if (command.StartsWith("прибавить")) value += n;
                else if (command.StartsWith("вычесть")) value -= n;
                else if (command.StartsWith("умножить")) value *= n;
                else if (command.StartsWith("разделить")) { Assert.Equal(0, value % n); value /= n; }
                else if (command.StartsWith("возвести")) value *= value;
                else { var root = (int)Math.Round(Math.Sqrt(value)); Assert.Equal(value, root * root); value = root; }
            }
            // Replaying the program with the answer substituted must reach the stated result.
            Assert.Equal(int.Parse(run.Groups[3].Value), value);
        }
    }

    [Fact]
    public void Task06AnswerCountsTheRunsThatPrintTheAskedWord()
    {
        foreach (var t in Task06Generators.Task06Generator.GenerateTasksOge06(5))
        {
            // The condition is read from the program's third line, between "if" and the colon.
            var condition = Regex.Match(t.Item2[2], @"if (.*):").Groups[1].Value;
            var pairs = Regex.Matches(t.Item3, @"\((-?\d+); (-?\d+)\)").Cast<Match>().Select(p => new[] { int.Parse(p.Groups[1].Value), int.Parse(p.Groups[2].Value) }).ToList();
            var yes = pairs.Count(p => Holds(condition, "not", "and", a => Atom(a, p[0], p[1])));
            // When the question asks how many runs printed "ДА", the count is the number of pairs
            // that satisfy the condition; otherwise it is the remainder.
            Assert.Equal(t.Item3.Contains("напечатала \"ДА\"") ? yes : pairs.Count - yes, t.Item4);
        }
    }

    [Fact]
    public void Task07AnswerPutsThePartsInTheOrderOfTheAddress()
    {
        foreach (var t in Task07Generators.Task07Generator.GenerateTasksOge07(30))
        {
            var file = Regex.Match(t.Item1, @"файлу (\S+), находящемуся на сервере (\S+), осуществляется по протоколу (\w+)\.");
            var parts = t.Item2.ToDictionary(p => p.Item1, p => p.Item2);
            Assert.Equal($"{file.Groups[3]}://{file.Groups[2]}/{file.Groups[1]}", string.Concat(t.Item3.Select(d => parts[d - '0'])));
        }
    }

    [Fact]
    public void Task08MissingCountFollowsByInclusionExclusion()
    {
        foreach (var t in SearchQueryTasks.SearchQueryTaskGenerator.GenerateTasksOge08(30))
        {
            var counts = t.Item2.ToDictionary(r => r.Item1, r => int.Parse(r.Item2));
            // Add throws if the asked query is already listed in the table.
            counts.Add(Regex.Match(t.Item3, @"по запросу (.+)\?").Groups[1].Value, int.Parse(t.Item4));
            var union = counts.Single(q => q.Key.Contains("|")).Value;
            var ands = counts.Where(q => !q.Key.Contains("|")).ToLookup(q => q.Key.Count(c => c == '&'), q => q.Value);
            // Queries are grouped by their count of '&'. The sum of the one-'&' counts minus the
            // single two-'&' count must equal the count of the single '|' query; for example, 300
            // + 200 − 100 = 400.
            Assert.Equal(union, ands[1].Sum() - ands[2].Single());

            // Each set holds its two intersections: |A ∩ B| + |A ∩ C| - |A ∩ B ∩ C| <= |A|
            var sets = oge08_implementation______.oge08_implementation______.GenSetsValues();
            // A fresh set of values is generated on each pass, separately from t. The message
            // lists them when the check fails.
            foreach (var set in new[] { "A", "B", "C" })
                Assert.True(sets.Where(q => q.Key.Length == 2 && q.Key.Contains(set)).Sum(q => q.Value) - sets["ABC"] <= sets[set], string.Join(", ", sets));
        }
    }

    [Fact]
    public void Task10AnswerIsTheAskedNumberOrDigitSum()
    {
        var tasks = oge10.Task10Generator.GenerateTasksOge10(40);

        // The batch must contain both the three-number and the one-number forms of the task.
        Assert.Contains(tasks, t => t.Item2.Count == 3);
        Assert.Contains(tasks, t => t.Item2.Count == 1);
        foreach (var t in tasks)
        {
            // Each number's text is read in its stated base. Convert.ToInt32 accepts only the
            // bases 2, 8, 10 and 16.
            var numbers = t.Item2.Select(n => Convert.ToInt32(n.Item1, int.Parse(n.Item2))).ToList();
            // Without "максимальное" or "минимальное", the answer is the digit sum of the single
            // number in binary or octal: 13 is 1101 in binary, which gives 3.
            var answer = t.Item1.Contains("максимальное") ? numbers.Max()
                : t.Item1.Contains("минимальное") ? numbers.Min()
                : Convert.ToString(numbers.Single(), t.Item1.Contains("двоичную") ? 2 : 8).Sum(d => d - '0');
            Assert.Equal(answer.ToString(), t.Item3);
            if (numbers.Count == 3)
            {
                // In the three-number form, the answer must occur only once and the numbers must
                // be written in three different bases.
                Assert.Single(numbers, answer);
                Assert.Equal(3, t.Item2.Select(n => n.Item2).Distinct().Count());
            }
        }
    }
}
