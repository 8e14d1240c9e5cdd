using School;
using PABCSystem;

namespace oge03_implementation______
{
public class ExpressionFilter
{
  public string expr;
  public void InitializeExpression()
  {
    if(string.IsNullOrEmpty(expr)) expr = "";
  }
  
  public bool IsTrueAt(int a)
  {
    int k = default(int);
    k = a;
    return oge03_implementation______.Eval(expr, k) == "True";
  }
  
  public bool IsTrueFor(int a)
  {
    int k = default(int);
    k = a;
    return oge03_implementation______.Eval(expr, k) == "True";
  }
  
  public bool IsTrueOn(int a)
  {
    int k = default(int);
    k = a;
    return oge03_implementation______.Eval(expr, k) == "True";
  }
  
  public bool IsTrueWith(int a)
  {
    int k = default(int);
    k = a;
    return oge03_implementation______.Eval(expr, k) == "True";
  }
  
  public bool IsTrueWhen(int a)
  {
    int k = default(int);
    k = a;
    return oge03_implementation______.Eval(expr, k) == "True";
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
