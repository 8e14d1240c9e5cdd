/*
 * Generates logic tasks. Each attempt builds a random expression over x and sometimes wraps it in
 * not (...). It then asks for the smallest or largest x from 1 to 300 for which the shown
 * statement is true or false. The helper class supplies the expression text and its display
 * wording, and ExpressionFilter's predicates count the matching values. Attempts that cannot give
 * a usable answer are dropped, so the loop runs until count tasks are collected.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using PABC = PABCSystem.PABCSystem;

namespace Oge03Tasks
{
  [Oge03]
  public class Oge03TaskGenerator
  {
    public static void Noop()
    {
    }
    
    public static List<Tuple<string, string>> GenerateTasksOge03(int count)
    {
      var tasks = new List<Tuple<string, string>>();
      const int maxNum = 300;
      var rangeNumber = PABC.Range(1, maxNum).ToArray();
      
      // taskNumber advances only when a task is added, so an attempt can repeat any number of
      // times; a count of zero or less returns an empty list.
      for (var taskNumber = 0; taskNumber < count;)
      {
          var exprInfo = new oge03_implementation______.ExpressionFilter();
          // expr keeps the unwrapped text for display, and only exprInfo.expr gets the not (...)
          // wrapper; the word ложно in the task text takes the place of that negation.
          var expr = exprInfo.expr = oge03_implementation______.oge03_implementation______.RandExpr();
          var positive = 0;
          
          // Each pass overwrites positive, so only the last draw is used.
          for (int i = 1; i <=100; i++)
          {
            positive = PABC.Random(1 + 1);
          }
          
          if (positive == 0)
            exprInfo.expr = $"not ({exprInfo.expr})";
          
          var min_count = rangeNumber.Count(exprInfo.IsTrueWhen);
          
          if (min_count > 0)
          {
            var polojitelnoe = positive != 0 ? "истинно" : "ложно";
            var pos = new int[] { 0, 1 };
            
            
            var max_count = PABC.Range(maxNum, 1000).ToArray().Count(exprInfo.IsTrueWith);
            
            // More than ten matches from 300 to 1000 rule out asking for the largest x (option 1).
            if (max_count > 10)
            {
              pos = pos.Where(oge03_implementation______.oge03_implementation______.IsNotOne).ToArray();
            }
            
            // Likewise, more than ten matches from -1000 to 0 rule out asking for the smallest x
            // (option 0); if both options are removed, ancw stays -1 and the attempt adds nothing.
            var negative_count = PABC.Range(-1000, 0).ToArray().Count(exprInfo.IsTrueOn);
            if (negative_count>10)
            {
              pos = pos.Where(oge03_implementation______.oge03_implementation______.IsNotZero).ToArray();
            }
            
            // The largest-x form is preferred when both options remain.
            var ancw = -1;
            if (pos.Contains(1))
              ancw = 1;
            else if (pos.Contains(0))
              ancw = 0;
              
            
            if (ancw == 0)
            {
              var xx = rangeNumber.Where(exprInfo.IsTrueFor);
              var ans = xx.Min();
              
              expr = oge03_implementation______.oge03_implementation______.ReplaceOps(expr);

              var task_text = "Напишите наименьшее натуральное число x, " + $"для которого {polojitelnoe} высказывание" + "\n"+
              $"{expr}.";
              tasks.Add(Tuple.Create(task_text,ans.ToString()));
              taskNumber++;
            }
            
            if (ancw == 1)
            {
              var xx = rangeNumber.Where(exprInfo.IsTrueAt);
              
              var ans = xx.Max();
              
              expr = oge03_implementation______.oge03_implementation______.ReplaceOps(expr);
              
              var task_text = "Напишите наибольшее натуральное число x, " + $"для которого {polojitelnoe} высказывание" + "\n"+
              $"{expr}.";
              
              tasks.Add(Tuple.Create(task_text,ans.ToString()));
              taskNumber++;
            }
          }
      }
      
      return tasks;
    }
  }
  
  public class Oge03Attribute : Attribute
  {
  }
}
