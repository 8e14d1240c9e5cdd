using School;
using System;
using PABCSystem;

namespace oge05_implementation______
{
public class ActionPicker
{
  public System.Tuple<char, string>[] actions2;
  public void InitializePicker()
  {
  }
  
  public int PickRandomValue(int a, int b)
  {
    int k = default(int);
    int n = default(int);
    k = a;
    n = b;
    return actions2[n].Item1 == '*' || actions2[n].Item1 == '/' ? PABCSystem.PABCSystem.Random(2, 9) : PABCSystem.PABCSystem.Random(1, 9);
  }
  public ActionPicker()
  {
    InitializePicker();
  }

  static ActionPicker()
  {
  }
}

}
