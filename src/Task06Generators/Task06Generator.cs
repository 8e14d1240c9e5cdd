/*
 * Builds exercises in which one yes/no program is shown in Kumir, Pascal, Python and C++, with a
 * random condition on x and y put in place of the ***** placeholder. For each task, RandExpr makes
 * the condition, LangExprs rewrites it for each language, and random (x; y) points are drawn until
 * the checker accepts between 2 and 7 of them. The question asks how many runs printed ДА or НЕТ,
 * picked at random, and the integer answer is the matching count.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Windows.Forms;

using PABCSystem;
using Timer = System.Timers.Timer;
using oge06_implementation______;
namespace Task06Generators
{
[Oge06Attribute()]
public class Task06Generator
{
public static void EmptyOge06()
{
}
public static System.Collections.Generic.List<System.Tuple<string, System.Collections.Generic.List<string>, string, int>> GenerateTasksOge06(int count)
{
  string nl;
  string pas;
  string cpp;
  string py;
  string kumir;
  System.Collections.Generic.List<System.Tuple<string, System.Collections.Generic.List<string>, string, int>> tasks = new System.Collections.Generic.List<System.Tuple<string, System.Collections.Generic.List<string>, string, int>>();
  {
  	nl = System.Environment.NewLine;
  	// Each template indents with non-breaking spaces, and ***** marks where every iteration
  	// inserts its condition. The templates are built once and reused for all tasks.
  	pas = "var x, y: integer;" + nl + 
  	"begin" + nl + 
       	"\u00A0\u00A0\u00A0\u00A0readln(x);" + nl + 
       	"\u00A0\u00A0\u00A0\u00A0readln(y);" + nl + 
       	"\u00A0\u00A0\u00A0\u00A0if *****" + nl + 
       	"\u00A0\u00A0\u00A0\u00A0then writeln(\"ДА\")" + nl +
       	"\u00A0\u00A0\u00A0\u00A0else writeln(\"НЕТ\")" + nl +
       	"end."
  	;
  	py = "x = int(input())" + nl + 
       	"y = int(input())" + nl + 
       	"if *****:" + nl + 
       	"\u00A0\u00A0\u00A0\u00A0print(\"ДА\")" + nl +
       	"else:" + nl +
       	"\u00A0\u00A0\u00A0\u00A0print(\"НЕТ\")"
  	;
  	cpp = "#include <iostream>" + nl + 
       	"using namespace std;" + nl + 
       	"int main() {" + nl + 
       	"\u00A0\u00A0int x, y;" + nl + 
       	"\u00A0\u00A0cin >> x;" + nl + 
       	"\u00A0\u00A0cin >> y;" + nl + 
       	"\u00A0\u00A0if (*****)" + nl + 
       	"\u00A0\u00A0\u00A0\u00A0cout << \"ДА\";" + nl +
       	"\u00A0\u00A0else" + nl + 
       	"\u00A0\u00A0\u00A0\u00A0cout << \"НЕТ\";" + nl + 
       	"\u00A0\u00A0return 0;" + nl + 
       	"}"
  	;
  	kumir = "алг" + nl + 
       	"нач" + nl + 
       	"цел x, y" + nl + 
       	"ввод x" + nl + 
       	"ввод y" + nl + 
       	"если *****" + nl + 
       	"\u00A0\u00A0то вывод \"ДА\"" + nl +
       	"\u00A0\u00A0иначе вывод \"НЕТ\"" + nl +
       	"все" + nl + 
       	"кон"
  	;
  }
  {
    int number = 1;
    for (; number <= count ; number += 1)
    {
    oge06_implementation______.ExprChecker checker = new oge06_implementation______.ExprChecker();
    // exprs holds the condition as (Kumir, Pascal, Python, C++) strings. The Replace calls below
    // take the items in that order, so codes lists the listings in the same order.
    checker.exprs = oge06_implementation______.oge06_implementation______.LangExprs(oge06_implementation______.oge06_implementation______.RandExpr());
    string kumir_ = kumir.Replace("*****", checker.exprs.Item1);
    string pas_ = pas.Replace("*****", checker.exprs.Item2);
    string py_ = py.Replace("*****", checker.exprs.Item3);
    string cpp_ = cpp.Replace("*****", checker.exprs.Item4);
    System.Collections.Generic.List<string> codes = new string[4] {kumir_, pas_, py_, cpp_}.ToList();
    // n is both the number of runs and the number of points drawn, one for each element of
    // Range(1, n).
    int n = PABCSystem.PABCSystem.Random(9, 11);
    System.Tuple<int, int>[] cos = PABCSystem.PABCSystem.Range(1, n).Select<int, System.Tuple<int, int>>(oge06_implementation______.oge06_implementation______.RandomPoint).ToArray();
    // table_c counts the points accepted by checker.IsTruePairSecond. condi requires 2 to 7 of
    // them, and since n is at least 9, both table_c and n - table_c are at least 2.
    int table_c = cos.Count(checker.IsTruePairSecond);
    bool condi = table_c > 1 && table_c < 8;
  // Redraws all n points and counts them with IsTruePairFirst until the count again falls between
  // 2 and 7.
  while (!condi){
    cos = PABCSystem.PABCSystem.Range(1, n).Select<int, System.Tuple<int, int>>(oge06_implementation______.oge06_implementation______.RandomPointRetry).ToArray();
    table_c = cos.Count(checker.IsTruePairFirst);
    condi = table_c > 1 && table_c < 8;
  }
    string str1 = PABCSystem_implementation______.PABCSystem_implementation______.JoinToString<string>(cos.Select<System.Tuple<int, int>, string>(oge06_implementation______.oge06_implementation______.FormatPoint), ", ");
    // A coin flip picks ДА or НЕТ, and the answer is table_c for ДА and n - table_c otherwise. For
    // example, with n = 10 and table_c = 4, ДА gives 4 and НЕТ gives 6.
    bool correct = PABCSystem.PABCSystem.Random(0, 1) == 1;
    int out_1 = !correct ? n - table_c : table_c;
    string out_2 = !correct ? "НЕТ" : "ДА";
    string task = "Приведена программа, записанная на четырёх языках программирования.";
    string question = string.Format("Было проведено {0} запусков программы, при которых ", n) + 
      "в качестве значений переменных x и y вводились следующие пары чисел: " + nl + 
      str1 + "." + nl + 
      string.Format("Сколько было запусков, при которых программа напечатала \"{0}\"?", out_2);
      tasks.Add(System.Tuple.Create(task, codes, question, out_1));
    }
  }
  return tasks;
}
}
public class Oge06Attribute : System.Attribute
{
  public Oge06Attribute() {}
}
}
namespace oge06_implementation______
{
[Oge06ImplementationAttribute()]
public class oge06_implementation______
{
public static void EmptyOge06Implementation()
{
}
/// <summary>
/// Returns one parenthesized comparison of letter against a number from Random(-5, 10), with an
/// operator from ops, e.g. "(x &gt;= 3)". The parentheses keep each comparison whole when RandExpr
/// joins two of them with and, or and not.
/// </summary>
public static string RandomLogical(string letter)
{
  string exp;
  string[] ops = new string[4] {">", ">=", "<", "<="};
  exp = string.Format("({0} {1} {2})", letter, ops[PABCSystem.PABCSystem.Random(ops.Length)], PABCSystem.PABCSystem.Random(-5, 10));
  return exp;
}
/// <summary>
/// Replaces x and y in the text with their values, evaluates the result with DataTable.Compute and
/// returns the value as a string. A negative value is inserted as, e.g., "-3".
/// </summary>
public static string Eval(string expression, int x, int y)
{
  string exp;
  expression = expression.Replace("x", x.ToString());
  expression = expression.Replace("y", y.ToString());
  System.Data.DataTable table = new System.Data.DataTable();
  exp = table.Compute(expression, string.Empty).ToString();
  return exp;
}
public static string RandExpr()
{
  string[] args;
  string[] cmds;
  string p;
  // One comparison on x and one on y are shuffled, so either variable can come first, and one of
  // eight shapes fills e1 and e2. For example, ("(y < 2)", "(x > 4)") with "not e1 or e2" gives
  // "not (y < 2) or (x > 4)". Comparisons hold only x, y, operators and digits, so filling e1
  // cannot add a stray e2.
  string[] parts = new string[2] {RandomLogical("x"), RandomLogical("y")};
  args = PABCSystem_implementation______.PABCSystem_implementation______.Shuffle<string>(parts);
  cmds = new string[8] {"e1 and e2", "e1 or e2", "not e1 and e2", "not e1 or e2", "e1 and not e2", "e1 or not e2", "not (e1 and e2)", "not (e1 or e2)"};
  p = cmds[PABCSystem.PABCSystem.Random(cmds.Length)].Replace("e1", args[0]).Replace("e2", args[1]);
  return p;
}
public static System.Tuple<string, string, string, string> LangExprs(string e)
{
  // Kumir gets Russian words. The inserted words contain no Latin "and" or "or", so later
  // replacements never rewrite earlier ones.
  string kumir = e.Replace("not" ,"не").Replace("and", "и").Replace("or", "или");
  // Pascal and Python use the same and, or and not keywords, so the expression is passed through
  // unchanged.
  string pascal = e;
  string python = e;
  // C++ uses !, && and ||, and the last Replace drops the space after !, so "not (x > 1)" becomes
  // "!(x > 1)".
  string cpp = e.Replace("not" ,"!").Replace("and", "&&").Replace("or", "||").Replace("! ", "!");
  return System.Tuple.Create(kumir, pascal, python, cpp);
}
/// <summary>
/// The int argument is ignored and only lets this method serve as a Select selector over Range(1,
/// n). Both coordinates come from Random(-6, 19).
/// </summary>
public static System.Tuple<int, int> RandomPoint(int a)
{
  return System.Tuple.Create(PABCSystem.PABCSystem.Random(-6, 19), PABCSystem.PABCSystem.Random(-6, 19));
}
public static System.Tuple<int, int> RandomPointRetry(int a)
{
  return System.Tuple.Create(PABCSystem.PABCSystem.Random(-6, 19), PABCSystem.PABCSystem.Random(-6, 19));
}
/// <summary>
/// Formats a point with a semicolon, e.g. (3, -2) becomes "(3; -2)".
/// </summary>
public static string FormatPoint(System.Tuple<int, int> point)
{
  string res;
  int x_0 = point.Item1;
  int y_0 = point.Item2;
  res = string.Format("({0}; {1})", x_0, y_0);
  return res;
}
}
public class Oge06ImplementationAttribute : System.Attribute
{
  public Oge06ImplementationAttribute() {}
}
}
