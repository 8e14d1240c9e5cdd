/*
 * Collects a requested number of question/answer pairs by repeatedly calling
 * oge05_implementation______.GenerateTask005 and keeping only pairs whose answer is non-empty.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using PABCSystem;
using Timer = System.Timers.Timer;
using oge05_implementation______;
namespace Task05Generators
{
[Oge05Attribute()]
public class Task05Generator
{
public static void EmptyOge05()
{
}
public static System.Collections.Generic.List<System.Tuple<string, string>> GenerateTasksOge05(int count)
{
  System.Collections.Generic.List<System.Tuple<string, string>> ans;
  ans = new System.Collections.Generic.List<System.Tuple<string, string>>();
  {
    int made = 0;
    // The loop ends once count pairs are kept, so a zero or negative count returns an empty list.
    // A pair with an empty answer is dropped and does not advance made.
    while (!(made >= count))
    {
    System.Tuple<string, string> task = oge05_implementation______.oge05_implementation______.GenerateTask005();
    string ln = task.Item1;
    string ans1 = task.Item2;
    if (ans1 != "") {
      ans.Add(System.Tuple.Create(ln, ans1));
      made += 1;
    }
    }
  }
  return ans;
}
}
public class Oge05Attribute : System.Attribute
{
  public Oge05Attribute() {}
}
}
