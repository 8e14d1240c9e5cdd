/*
 * Holds one expression string and tests it at an integer by passing both to
 * oge03_implementation______.Eval, accepting only the exact result "True". All five predicates do
 * the same thing.
 */
using School;
using PABCSystem;

namespace oge03_implementation______
{
public class ExpressionFilter
{
  public string expr;
  public void InitializeExpression()
  {
    // Null is replaced by "", so a new filter's expr is never null.
    if(string.IsNullOrEmpty(expr)) expr = "";
  }
  
  public bool IsTrueAt(int x)
  {
    return oge03_implementation______.Eval(expr, x) == "True";
  }
  
  public bool IsTrueFor(int x)
  {
    return oge03_implementation______.Eval(expr, x) == "True";
  }
  
  public bool IsTrueOn(int x)
  {
    return oge03_implementation______.Eval(expr, x) == "True";
  }
  
  public bool IsTrueWith(int x)
  {
    return oge03_implementation______.Eval(expr, x) == "True";
  }
  
  public bool IsTrueWhen(int x)
  {
    return oge03_implementation______.Eval(expr, x) == "True";
  }
  public ExpressionFilter()
  {
    InitializeExpression();
  }

  static ExpressionFilter()
  {
  }
}

}
