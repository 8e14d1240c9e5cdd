/*
 * Produces data for three-set query tasks. GenSetsValues draws consistent sizes for sets A, B, C
 * and their intersections, and GenTemplates picks four queries over A, B and C. CalcSets then
 * computes each query's count and relabels it with real names. CalcSets recognizes queries only by
 * their exact text, so it expects the shapes GenTemplates produces, and it overwrites entries of
 * the list it receives.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Collections;
using System.Windows.Forms;

using PABCSystem;
using Timer = System.Timers.Timer;
namespace oge08_implementation______
{
[Oge08ImplementationAttribute()]
public class oge08_implementation______
{
public static void EmptyOge08()
{
}
public static System.Collections.Generic.Dictionary<string, int> GenSetsValues()
{
  int nA, nB, nC, nAB, nAC, nBC, nABC;
  bool check;
  // Each pair count is clamped to at most both of its sets, and the triple to at most every pair.
  // check then requires strict inequalities and that each set's overlap stays within its size,
  // e.g. A = 50, AB = 30, AC = 25, ABC = 10 passes since 30 + 25 - 10 = 45 <= 50.
  do {
  	nA = PABCSystem.PABCSystem.Random(10, 200);
  	nB = PABCSystem.PABCSystem.Random(10, 200);
  	nC = PABCSystem.PABCSystem.Random(10, 200);
  	nAB = PABCSystem.PABCSystem.Random(5, 100);
  	nAC = PABCSystem.PABCSystem.Random(5, 100);
  	nBC = PABCSystem.PABCSystem.Random(5, 100);
  	nABC = PABCSystem.PABCSystem.Random(3, 60);
  	nAB = PABCSystem.PABCSystem.Min(nA, nB, nAB);
  	nAC = PABCSystem.PABCSystem.Min(nA, nC, nAC);
  	nBC = PABCSystem.PABCSystem.Min(nB, nC, nBC);
  	nABC = PABCSystem.PABCSystem.Min(nABC, nAB, nAC, nBC);
  	check = nAB != nA && nAB != nB && nAC != nA && nAC != nC && nBC != nB && nBC != nC && nABC != nAB && nABC != nAC && nABC != nBC && nAB + nAC - nABC <= nA && nAB + nBC - nABC <= nB && nAC + nBC - nABC <= nC;
  } while (!check);
  // The keys are A, B, C, AB, AC, BC and ABC. CalcSets reads AB, AC, BC and ABC.
  System.Collections.Generic.KeyValuePair<string, int>[] pairs = new System.Collections.Generic.KeyValuePair<string, int>[7];
  pairs[0] = PABCSystem.PABCSystem.Pair<string, int>("A", nA);
  pairs[1] = PABCSystem.PABCSystem.Pair<string, int>("B", nB);
  pairs[2] = PABCSystem.PABCSystem.Pair<string, int>("C", nC);
  pairs[3] = PABCSystem.PABCSystem.Pair<string, int>("AB", nAB);
  pairs[4] = PABCSystem.PABCSystem.Pair<string, int>("AC", nAC);
  pairs[5] = PABCSystem.PABCSystem.Pair<string, int>("BC", nBC);
  pairs[6] = PABCSystem.PABCSystem.Pair<string, int>("ABC", nABC);
  return PABCSystem.PABCSystem.Dict<string, int>(pairs);
}
public static System.Collections.Generic.List<string> GenTemplates()
{
  string[][] templ;
  int randNum;
  string[] temp;
  System.Collections.Generic.List<string> gen;
  // Each row centers on one set and holds two pair intersections, the triple, the set intersected
  // with the union of the others, and that same set written as a union of two intersections.
  templ = new string[3][];
  templ[0] = new string[5] {"A & B", "A & C", "A & B & C", "A & (B | C)", "(A & B) | (A & C)"};
  templ[1] = new string[5] {"B & A", "B & C", "A & B & C", "B & (A | C)", "(B & A) | (B & C)"};
  templ[2] = new string[5] {"C & A", "C & B", "A & B & C", "C & (A | B)", "(C & A) | (C & B)"};
  randNum = PABCSystem.PABCSystem.Random(templ.Length);
  temp = templ[randNum];
  gen = new System.Collections.Generic.List<string>();
  // Characters 4 and 0 of a pair such as "A & B" are its second and first letters, so this branch
  // sometimes emits "B & A" instead. The next line does the same for the second pair.
  if (PABCSystem.PABCSystem.Random(100) < 50L) gen.Add(temp[0][4] + " & " + temp[0][0].ToString()); else  gen.Add(temp[0]);
  if (PABCSystem.PABCSystem.Random(100) > 50L) gen.Add(temp[1][4] + " & " + temp[1][0].ToString()); else  gen.Add(temp[1]);
  // The triple is written with its letters in random order. CalcSets assigns it the ABC count
  // whatever that order is.
  gen.Add(PABCSystem_implementation______.PABCSystem_implementation______.JoinToString<char>(PABCSystem_implementation______.PABCSystem_implementation______.Shuffle<char>(new char[3] {'A', 'B', 'C'}), " & "));
  if (PABCSystem.PABCSystem.Random(100) < 50L) {
    string str_1;
    str_1 = temp[3];
    // Swaps the two letters inside the parentheses, e.g. "A & (B | C)" becomes "A & (C | B)", a
    // form that CalcSets accepts.
    if (PABCSystem.PABCSystem.Random(100) < 50L) str_1 = PABCSystem_implementation______.PABCSystem_implementation______.SystemSlice(str_1, 0, 1, 6, 1) + str_1[9].ToString() + " | " + str_1[5].ToString() + ")";
    gen.Add(str_1);
  } else {
    string str2;
    str2 = temp[4];
    // Swaps the operands of the first group, so "(A & B) | (A & C)" becomes "(B & A) | (A & C)".
    // The next line swaps characters 11 and 15 in the second group, giving e.g. "(A & B) | (C &
    // A)".
    if (PABCSystem.PABCSystem.Random(100) < 50L) str2 = PABCSystem_implementation______.PABCSystem_implementation______.SystemSlice(str2, 0, 1, 2, 1) + str2[5].ToString() + " & " + str2[1].ToString() + PABCSystem_implementation______.PABCSystem_implementation______.SystemSlice(str2, 2, 7, int.MaxValue, 1);
    if (PABCSystem.PABCSystem.Random(100) > 50L) str2 = PABCSystem_implementation______.PABCSystem_implementation______.SystemSlice(str2, 0, 1, 12, 1) + str2[15].ToString() + " & " + str2[11].ToString() + PABCSystem_implementation______.PABCSystem_implementation______.SystemSlice(str2, 2, 17, int.MaxValue, 1);
    gen.Add(str2);
  }
  return gen;
}
/// <summary>
/// Expects ts in GenTemplates order: two pairs, the triple, then the compound query. sets maps each
/// letter to the name that replaces it.
/// </summary>
public static System.Collections.Generic.Dictionary<string, int> CalcSets(System.Collections.Generic.List<string> ts, System.Collections.Generic.Dictionary<string, int> setVals, System.Collections.Generic.Dictionary<char, string> sets)
{
  System.Collections.Generic.Dictionary<string, int> ans;
  int n1, n2, n3, n4;
  ans = new System.Collections.Generic.Dictionary<string, int>();
  n1 = 0;
  // Pair text that matches neither letter order leaves n1 at 0.
  if (ts[0] == "A & B" || ts[0] == "B & A") n1 = setVals["AB"]; else if (ts[0] == "A & C" || ts[0] == "C & A") n1 = setVals["AC"]; else if (ts[0] == "B & C" || ts[0] == "C & B") n1 = setVals["BC"];
  // Relabeling must come after the match, which compares the letter form. The list entry itself is
  // replaced, so the caller's ts changes.
  ts[0] = ts[0].Replace("A", sets['A']).Replace("B", sets['B']).Replace("C", sets['C']);
  ans[ts[0]] = n1;
  n2 = 0;
  if (ts[1] == "A & B" || ts[1] == "B & A") n2 = setVals["AB"]; else if (ts[1] == "A & C" || ts[1] == "C & A") n2 = setVals["AC"]; else if (ts[1] == "B & C" || ts[1] == "C & B") n2 = setVals["BC"];
  ts[1] = ts[1].Replace("A", sets['A']).Replace("B", sets['B']).Replace("C", sets['C']);
  ans[ts[1]] = n2;
  n3 = setVals["ABC"];
  ts[2] = ts[2].Replace("A", sets['A']).Replace("B", sets['B']).Replace("C", sets['C']);
  ans[ts[2]] = n3;
  n4 = 0;
  // By inclusion-exclusion, A & (B | C) counts AB + AC - ABC, since the triple lies in both pairs.
  // For example, AB = 30, AC = 25 and ABC = 10 give 45. Unrecognized text leaves 0.
  if (ts[3] == "A & (B | C)" || ts[3] == "A & (C | B)" || ts[3] == "(A & B) | (A & C)" || ts[3] == "(A & B) | (C & A)" || ts[3] == "(B & A) | (A & C)" || ts[3] == "(B & A) | (C & A)") n4 = setVals["AB"] + setVals["AC"] - setVals["ABC"]; else if (ts[3] == "B & (A | C)" || ts[3] == "B & (C | A)" || ts[3] == "(B & A) | (B & C)" || ts[3] == "(B & A) | (C & B)" || ts[3] == "(A & B) | (B & C)" || ts[3] == "(A & B) | (C & B)") n4 = setVals["AB"] + setVals["BC"] - setVals["ABC"]; else if (ts[3] == "C & (A | B)" || ts[3] == "C & (B | A)" || ts[3] == "(C & A) | (C & B)" || ts[3] == "(C & A) | (B & C)" || ts[3] == "(A & C) | (C & B)" || ts[3] == "(A & C) | (B & C)") n4 = setVals["AC"] + setVals["BC"] - setVals["ABC"];
  ts[3] = ts[3].Replace("A", sets['A']).Replace("B", sets['B']).Replace("C", sets['C']);
  ans[ts[3]] = n4;
  return ans;
}
/// <summary>
/// Converts a result entry into a (query, count as text) tuple.
/// </summary>
public static System.Tuple<string, string> PairToTuple(System.Collections.Generic.KeyValuePair<string, int> pair)
{
  return System.Tuple.Create(pair.Key, pair.Value.ToString());
}
}
public class Oge08ImplementationAttribute : System.Attribute
{
  public Oge08ImplementationAttribute() {}
}
}
