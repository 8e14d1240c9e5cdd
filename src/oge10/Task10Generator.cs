/*
 * Builds randomized tasks on number systems, each a tuple of task text, a list of table rows given
 * as pairs of strings, and the answer as text. Each pass of the loop picks one of two task kinds
 * with equal odds. The comparison kind can reject its draw and try again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PABC = PABCSystem.PABCSystem;
using PABCImpl = PABCSystem_implementation______.PABCSystem_implementation______;

namespace oge10
{
  public class Task10Generator
  {
    public static List<Tuple<string, List<Tuple<string, string>>, string>> GenerateTasksOge10(int count)
    {
      var tasks = new List<Tuple<string, List<Tuple<string, string>>, string>>();

      // The loop runs until exactly count tasks are accepted, so a count of zero or less returns
      // an empty list.
      while (tasks.Count < count)
      {
        if (PABC.Random(2) == 0)
        {
          // Три числа в различных системах счисления, ответ - наибольшее или наименьшее из них
          var table = new oge10_implementation______.BaseTable();
          table.bases = PABCImpl.Shuffle(PABC.Arr(2, 8, 16));
          // Three values, each drawn from 30 to 299 inclusive, are turned into entries by the
          // table.
          table.data = PABC.Range(1, 3).Select(n => PABC.Random(30, 299)).Select(table.MakeEntry).ToList();
          table.RowIndex = PABC.Random(3);

          // The first item of each entry holds the value, which is also what the answer reports.
          var others = table.data.Where(table.IsNotCurrentRow).Select(e => e.Item1).ToArray();
          var isMax = others.All(table.IsLess);
          // If the chosen row passes neither test against both other rows, nothing is added and
          // the loop draws again.
          if (!isMax && !others.All(table.IsGreater))
            continue;

          var taskText = "Среди приведённых в таблице трёх чисел, записанных в различных системах счисления, " +
            $"найдите {(isMax ? "максимальное" : "минимальное")} и запишите его в ответе в десятичной системе счисления.\n" +
            "В ответе запишите только число, основание системы счисления указывать не нужно.";
          // Each row is built from an entry's third item and its second item as text, in the same
          // pair shape as the single row of the other kind.
          var numbers = table.data.Select(e => Tuple.Create(e.Item3, e.Item2.ToString())).ToList();
          tasks.Add(Tuple.Create(taskText, numbers, table.data[table.RowIndex].Item1.ToString()));
        }
        else
        {
          // Сначала выбирается сумма цифр (ответ), затем число с такой суммой цифр
          var searcher = new oge10_implementation______.SumSearcher();
          searcher.Base = PABC.Random(2) == 0 ? 2 : 8;
          // Random(a, b) includes both ends, so the sum is 2 to 8 for base 2 and 2 to 16 for base
          // 8.
          var digitSum = PABC.Random(2, searcher.Base == 2 ? 8 : 16);
          var matches = searcher.FindDigitSumMatches(digitSum, 0);
          // One of the matching numbers is chosen, with equal odds for each, and the chosen digit
          // sum becomes the answer.
          var number = matches[PABC.Random(matches.Count)].Item1;

          var taskText = searcher.Base == 2
            ? "Переведите число, приведённое в таблице, в двоичную систему счисления. Сколько единиц содержит полученное число?"
            : "Переведите число, приведённое в таблице, в восьмеричную систему счисления. Чему равна сумма цифр полученного числа?";
          // The number is shown in decimal, with "10" as its base label.
          var numbers = new List<Tuple<string, string>> { Tuple.Create(number.ToString(), "10") };
          tasks.Add(Tuple.Create(taskText, numbers, digitSum.ToString()));
        }
      }

      return tasks;
    }
  }
}
