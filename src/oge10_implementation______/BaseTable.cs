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
  
  public System.Tuple<int, int, string> MakeEntry(int a, int b)
  {
    int k = default(int);
    int n = default(int);
    k = a;
    n = b;
    return Tuple.Create<int, int, string>(k, bases[n], School.School.ToBase(k, bases[n]));
  }
  
  public bool IsGreaterOrEqual(int a)
  {
    int n = default(int);
    n = a;
    return n >= data[RowIndex].Item1;
  }
  
  public bool IsLessOrEqual(int a)
  {
    int n = default(int);
    n = a;
    return n <= data[RowIndex].Item1;
  }
  
  public bool IsLess(int a)
  {
    int n = default(int);
    n = a;
    return n < data[RowIndex].Item1;
  }
  
  public bool IsGreater(int a)
  {
    int n = default(int);
    n = a;
    return n > data[RowIndex].Item1;
  }
  
  public bool IsNotCurrentIndex(System.Tuple<int, int, string> a, int b)
  {
    int n = default(int);
    n = b;
    return n != this.RowIndex;
  }
  
  public bool IsNotCurrentRow(System.Tuple<int, int, string> a, int b)
  {
    int n = default(int);
    n = b;
    return n != this.RowIndex;
  }
  
  public bool IsNotCurrentEntry(System.Tuple<int, int, string> a, int b)
  {
    int n = default(int);
    n = b;
    return n != this.RowIndex;
  }
  
  public bool IsNotCurrentBase(System.Tuple<int, int, string> a, int b)
  {
    int n = default(int);
    n = b;
    return n != this.RowIndex;
  }
  
  public bool IsNotCurrentItem(System.Tuple<int, int, string> a, int b)
  {
    int n = default(int);
    n = b;
    return n != this.RowIndex;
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
