/*
 * Tests an integer pair against the second of four stored expression strings through
 * oge06_implementation______.Eval, counting only the exact result "True".
 */
using School;
using System;
using PABCSystem;

namespace oge06_implementation______
{
public class ExprChecker
{
  public System.Tuple<string, string, string, string> exprs;
  public void InitializeChecker()
  {
  }
  
  public bool IsTruePairFirst(System.Tuple<int, int> a)
  {
    int first = a.Item1;
    int second = a.Item2;
    // Both predicates evaluate exprs.Item2 with the pair in order, so they give the same answer
    // for the same pair.
    return oge06_implementation______.Eval(exprs.Item2, first, second) == "True";
  }
  
  public bool IsTruePairSecond(System.Tuple<int, int> a)
  {
    int first = a.Item1;
    int second = a.Item2;
    return oge06_implementation______.Eval(exprs.Item2, first, second) == "True";
  }
  public ExprChecker()
  {
    InitializeChecker();
  }

  static ExprChecker()
  {
  }
}

}
