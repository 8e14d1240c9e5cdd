/*
 * Picks a random operand for the action at a given position in actions2.
 */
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
  
  public int PickRandomValue(int command, int index)
  {
    // For '*' or '/' the range starts at 2, otherwise at 1. index must lie inside actions2.
    return actions2[index].Item1 == '*' || actions2[index].Item1 == '/' ? PABCSystem.PABCSystem.Random(2, 9) : PABCSystem.PABCSystem.Random(1, 9);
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
