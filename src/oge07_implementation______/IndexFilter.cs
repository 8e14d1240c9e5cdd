/*
 * Predicate over pairs of a position and a numbered part.
 */
using School;
using System;
using PABCSystem;

namespace oge07_implementation______
{
public class IndexFilter
{
  public int Index;
  public PartLocator Owner;
  public void InitializeFilter()
  {
  }
  
  public bool MatchesIndex(System.Tuple<int, System.Tuple<int, string>> a)
  {
    Tuple<int, string> part = a.Item2;
    // The position in a.Item1 is ignored, and only the part's number is compared with Index.
    return Index == part.Item1;
  }
  public IndexFilter()
  {
    InitializeFilter();
  }

  static IndexFilter()
  {
  }
}

}
