/*
 * Holds a tree node that stores a symbol, its count and two children and prints itself
 * recursively, a filter that tests a character against an exclusion string, and a table that
 * formats one character's entry from a dictionary it is given.
 */
using School;
using PABCSystem;
using System.Collections.Generic;

namespace oge02_implementation______
{
public class TNode
{
  internal char Symbol;
  internal int Frequency;
  internal TNode Left;
  internal TNode Right;
  public void InitializeNode()
  {
  }
  
  public TNode(char fs, int ffrequency, TNode fleft, TNode fright)
  {
    InitializeNode();
    
    Symbol = fs;
    Frequency = ffrequency;
    Left = fleft;
    Right = fright;
  }
  
  public void Deconstruct(ref char fs, ref int fFrequency, ref TNode fLeft, ref TNode fRight)
  {
    fs = Symbol;
    fFrequency = Frequency;
    fLeft = Left;
    fRight = Right;
  }
  public override string ToString()
  {
    var Result = "";
    // A boxed char or int is never null, so Symbol and Frequency always print. Only a null child
    // becomes "nil", and a non-null child recurses, so a leaf 'a' with count 3 prints
    // "(a,3,nil,nil)".
    Result = "(" + (((object)Symbol) is object ? Symbol.ToString() : "nil") + "," + (((object)Frequency) is object ? Frequency.ToString() : "nil") + "," + (((object)Left) is object ? Left.ToString() : "nil") + "," + (((object)Right) is object ? Right.ToString() : "nil") + ")";
    return Result;
  }
  protected internal TNode()
  {
    InitializeNode();
  }

  static TNode()
  {
  }
}
  
public class CharFilter
{
  public string ExcludedChars;
  public void InitializeCharFilter()
  {
    // The constructor runs this, so ExcludedChars starts as "" rather than null.
    if(string.IsNullOrEmpty(ExcludedChars)) ExcludedChars = "";
  }
  
  public bool IsNotExcluded(char c)
  {
    return !PABCSystem.PABCSystem.@in(char.ToString(c), ExcludedChars);
  }
  public CharFilter()
  {
    InitializeCharFilter();
  }
  
  static CharFilter()
  {
  }
}
  
public class CodeTable
{
  public System.Collections.Generic.Dictionary<char, string> Codes;
  public void InitializeCodes()
  {
  }
  
  public CodeTable(System.Collections.Generic.Dictionary<char, string> _Codes)
  {
    InitializeCodes();
    
    Codes = _Codes;
  }
  
  public string FormatCode(char c)
  {
    var Result = "";
    // Codes[c] throws KeyNotFoundException for a character missing from the dictionary. 'a' mapped
    // to "01" gives "a: 01".
    Result = char.ToString(c) + ": " + Codes[c];
    return Result;
  }
  protected internal CodeTable()
  {
    InitializeCodes();
  }

  static CodeTable()
  {
  }
}

}
