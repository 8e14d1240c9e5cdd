/*
 * Supplies a random sort key that ignores its argument, used to shuffle the node letters.
 */
using System;
using PABC = PABCSystem.PABCSystem;

namespace oge04_implementation______
{
  [Oge04Support]
  public class oge04_implementation______
  {
    public static void Noop()
    {
    }
    
    public static double RandomWeight(char a)
    {
      return PABC.Random();
    }
  }
  
  public class Oge04SupportAttribute : Attribute
  {
  }
}
