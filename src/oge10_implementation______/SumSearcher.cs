/*
 * Lists each number from InternalRange(30, 299) whose digits, as written by School.ToBase in Base,
 * add up to the requested total. SearchFilter does the matching.
 */
using School;
using System;
using System.Linq;
using PABCSystem;
using System.Collections.Generic;

namespace oge10_implementation______
{
  
public class SumSearcher
{
  public int Base;
  public void InitializeSearcher()
  {
  }
  
  public System.Collections.Generic.List<System.Tuple<int, string, long>> FindDigitSumMatches(int digitSum, int c)
  {
    SearchFilter filter = new SearchFilter();
    filter.Owner = this;
    filter.TargetSum = digitSum;
    var rows = Enumerable.Select(PABCSystem.PABCSystem.InternalRange(30, 299), (int i) =>
    {
      // Each row holds the number, its string in Base, and the sum of School.Dec applied to each
      // character of that string.
      return Tuple.Create<int, string, long>(i, School.School.ToBase(i, Base), Enumerable.Sum(Enumerable.Select(School.School.ToBase(i, Base).ToString(), (char d) => School.School.Dec(d.ToString(), Base))));
    }
    );
    // rows is lazy, so ToList runs the conversion for every number and keeps only matches, which
    // may be none.
    return Enumerable.ToList(Enumerable.Where(rows, filter.MatchesTarget));
  }
  public SumSearcher()
  {
    InitializeSearcher();
  }

  static SumSearcher()
  {
  }
}

}
