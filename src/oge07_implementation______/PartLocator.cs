/*
 * Returns the one-based position of the first entry in partsDict whose number equals the one
 * requested, using IndexFilter as the match test.
 */
using School;
using System;
using System.Linq;
using PABCSystem;
using System.Collections.Generic;

namespace oge07_implementation______
{
  
public class PartLocator
{
  public System.Collections.Generic.List<System.Tuple<int, string>> partsDict;
  public void InitializeLocator()
  {
  }
  
  public int FindPartNumber(int number)
  {
    IndexFilter filter = new IndexFilter();
    filter.Owner = this;
    filter.Index = number;
    // First throws InvalidOperationException if nothing matches. For entries numbered 7 then 4,
    // number 4 is at index 1, so the method returns 2.
    return Enumerable.First(Enumerable.Select(partsDict, (Tuple<int, string> d, int index) =>
    {
      return Tuple.Create<int, Tuple<int, string>>(index, d);
    }
    ), filter.MatchesIndex).Item1 + 1;
  }
  public PartLocator()
  {
    InitializeLocator();
  }

  static PartLocator()
  {
  }
}

}
