/*
 * Builds random logical expressions over x as text, evaluates them for a given x, and rewrites
 * them in Russian wording for the task text. RandExpr fills a template with RandomLogical outputs,
 * and ReplaceOps converts that same text for display.
 */
using System;
using System.Data;
using System.Text.RegularExpressions;
using PABC = PABCSystem.PABCSystem;

namespace oge03_implementation______
{
  [Oge03Support]
  public class oge03_implementation______
  {
    public static void Noop()
    {
    }
    
    /// <summary>
    /// Mode 1 gives a comparison such as (x &gt;= 120), and any other mode gives a divisibility
    /// test such as (x % 7 &lt;&gt; 0); -1 picks the mode at random, keeping only the last of 100
    /// draws.
    /// </summary>
    public static string RandomLogical(int mode=-1)
    {
      var result = "";
      var ops = new string[4]{">",">=","<","<="};
      
      if (mode == -1)
      {
        for (var i = 1; i <= 100; i++)
          mode = PABC.Random(2);
      }
      
      if (mode == 1)
        result = $"(x {ops[PABC.Random(ops.Length)]} {PABC.Random(10, 300)})";
      else
      {
        var negation = 0;
        for (var i = 1; i <= 100; i++)
          negation = PABC.Random(2);
      
        var compare_op = negation != 0 ? "<>" : "=";
        result = $"(x % {PABC.Random(2, 20)} {compare_op} 0)";
      }
      
      return result;
    }
    
    public static string Eval(string expression, int x)
    {
      var result = "";
      // Every x character is replaced, so the expression must contain no other x;
      // DataTable.Compute then evaluates the text as a DataTable expression.
      expression = expression.Replace("x", x.ToString());
      var dt = new DataTable();
      result = dt.Compute(expression, string.Empty).ToString();
      return result;
    }
    
    public static string RandExpr()
    {
      var result = "";
      var exprs = new string[3]
      {
        RandomLogical(1),
        RandomLogical(),
        RandomLogical()
      };
      
      // Four templates are repeated five times, so each has an equal chance; e1 is always a
      // comparison.
      var expressions = new string[]{"e1 and e2","e1 or e2","not e1 and e2","not e1 or e2",
        "e1 and e2","e1 or e2","not e1 and e2","not e1 or e2",
        "e1 and e2","e1 or e2","not e1 and e2","not e1 or e2",
        "e1 and e2","e1 or e2","not e1 and e2","not e1 or e2",
        "e1 and e2","e1 or e2","not e1 and e2","not e1 or e2"};
      
      result = expressions[PABC.Random(expressions.Length)].
        Replace("e1",exprs[0]).
        Replace("e2",exprs[1]).
        Replace("e3",exprs[2]);
      
      return result;
    }
    
    public static string ReplaceOps(string s)
    {
      var result = "";
      // Divisibility tests are rewritten before the word replacements, so (x % 3 = 0) becomes (x
      // делится на 3).
      s = Regex.Replace(s, @"% (\d+) = 0", "делится на $1");
      s = Regex.Replace(s, @"% (\d+) <> 0", "не делится на $1");
      s = s.Replace("and","и");
      s = s.Replace("or","или");
      s = s.Replace("not","не");
      
      result = s;
      return result;
    }
    
    public static bool IsNotOne(int pos)
    {
      return pos!=1;
    }
    
    public static bool IsNotZero(int pos)
    {
      return pos!=0;
    }
  }
  
  public class Oge03SupportAttribute : Attribute
  {
  }
}
