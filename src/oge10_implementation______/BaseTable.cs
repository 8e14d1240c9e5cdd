/*
 * Builds rows holding a number, a base and the number written by School.ToBase. It also supplies
 * predicates that compare against, or skip, the row at RowIndex in data.
 */
using School;
using System;
using PABCSystem;
using System.Collections.Generic;

namespace oge10_implementation______
{
public class BaseTable
{
  public int[] bases;
  public System.Collections.Generic.List<System.Tuple<int, int, string>> data;
  public int RowIndex;
  public void InitializeTable()
  {
  }
  
  public System.Tuple<int, int, string> MakeEntry(int number, int index)
  {
    // index picks the base from bases, so it must lie within that array.
    return Tuple.Create<int, int, string>(number, bases[index], School.School.ToBase(number, bases[index]));
  }
  
  public bool IsGreaterOrEqual(int n)
  {
    // All four comparisons read data[RowIndex].Item1, so RowIndex must be a valid index into data
    // when they run.
    return n >= data[RowIndex].Item1;
  }
  
  public bool IsLessOrEqual(int n)
  {
    return n <= data[RowIndex].Item1;
  }
  
  public bool IsLess(int n)
  {
    return n < data[RowIndex].Item1;
  }
  
  public bool IsGreater(int n)
  {
    return n > data[RowIndex].Item1;
  }
  
  public bool IsNotCurrentIndex(System.Tuple<int, int, string> a, int index)
  {
    // The element is ignored. The five IsNotCurrent predicates are identical and reject only the
    // position equal to RowIndex, so RowIndex 2 keeps positions 0, 1, 3 and onward.
    return index != this.RowIndex;
  }
  
  public bool IsNotCurrentRow(System.Tuple<int, int, string> a, int index)
  {
    return index != this.RowIndex;
  }
  
  public bool IsNotCurrentEntry(System.Tuple<int, int, string> a, int index)
  {
    return index != this.RowIndex;
  }
  
  public bool IsNotCurrentBase(System.Tuple<int, int, string> a, int index)
  {
    return index != this.RowIndex;
  }
  
  public bool IsNotCurrentItem(System.Tuple<int, int, string> a, int index)
  {
    return index != this.RowIndex;
  }
  public BaseTable()
  {
    InitializeTable();
  }

  static BaseTable()
  {
  }
}

}
