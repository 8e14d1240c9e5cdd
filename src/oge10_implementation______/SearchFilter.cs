/*
 * Keeps rows whose third item, a digit sum, equals TargetSum.
 */
using School;
using System;
using PABCSystem;

namespace oge10_implementation______
{
public class SearchFilter
{
  public int TargetSum;
  public SumSearcher Owner;
  public void InitializeFilter()
  {
  }
  
  public bool MatchesTarget(System.Tuple<int, string, long> a)
  {
    long digitSum = a.Item3;
    // The int TargetSum widens to long before the comparison.
    return digitSum == this.TargetSum;
  }
  public SearchFilter()
  {
    InitializeFilter();
  }

  static SearchFilter()
  {
  }
}

}
