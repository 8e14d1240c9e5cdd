/*
 * Declares an attribute class with no members or behavior of its own.
 */
using System;

namespace SearchQueryTasks
{
public class Oge08MarkerAttribute : System.Attribute
{
  public Oge08MarkerAttribute() {}
}
}
