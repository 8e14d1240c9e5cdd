/*
 * Builds URL-assembly exercises. Each task names a file, its server and protocol, shows seven
 * shuffled, numbered fragments of the address, and expects the digit sequence that puts them back
 * together. Combinations come from a shuffled Cartesian product, so the tasks from one call never
 * repeat a combination. Each answer is built while the fragments still carry their original
 * positions, and only then are they renumbered in display order.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Collections;
using System.Windows.Forms;

using PABCSystem;
using Timer = System.Timers.Timer;
using oge07_implementation______;
namespace Task07Generators
{
[Oge07Attribute()]
public class Task07Generator
{
public static void EmptyOge07()
{
}
public static System.Collections.Generic.List<System.Tuple<string, System.Collections.Generic.List<System.Tuple<int, string>>, string>> GenerateTasksOge07(int count)
{
  string[] protocol_names;
  string[] server_names;
  string[] file_names;
  string[] file_extentions;
  System.Collections.Generic.List<System.Tuple<string, string, string, string>> gen_;
  System.Collections.Generic.List<System.Tuple<string, System.Collections.Generic.List<System.Tuple<int, string>>, string>> ans;
  protocol_names = new string[5] {"http", "https", "ftp", "ftps", "sftp"};
  server_names = new string[11] {"kremlin.ru", "gosuslugi.ru", "government.ru", "nalog.ru", "gov.ru", "mkrf.ru", "znanija.com", "kompege.ru", "litres.ru", "cyberleninka.ru", "stepik.org"};
  file_names = new string[23] {"algorithm", "variable", "loop", "condition", "function", "array", "oop", "class", "object", "recursion", "api", "git", "commit", "backend", "frontend", "database", "sql", "framework", "ide", "debug", "curriculum", "syllabus", "evaluation"};
  file_extentions = new string[21] {"pdf", "docx", "txt", "pptx", "xlsx", "html", "css", "js", "json", "xml", "jpg", "jpeg", "png", "gif", "mp3", "mp4", "avi", "zip", "exe", "dmg", "apk"};
  // There are 5 × 11 × 23 × 21 = 26565 combinations, so Take returns fewer tasks only when count
  // exceeds that, and returns an empty list when count is zero or less.
  gen_ = PABCSystem_implementation______.PABCSystem_implementation______.Shuffle<System.Tuple<string, string, string, string>>(PABCSystem.PABCSystem.Cartesian<string, string, string, string>(protocol_names, server_names, file_names, file_extentions).ToList()).Take(count).ToList();
  ans = new System.Collections.Generic.List<System.Tuple<string, System.Collections.Generic.List<System.Tuple<int, string>>, string>>();
for (System.Int32 k = 0; k < gen_.Count; k++)
{
var item = gen_[k];
  {
    oge07_implementation______.PartLocator locator = new oge07_implementation______.PartLocator();
    // These two flags decide which fragment carries the dot, in the server name and between file
    // name and extension.
    bool is_double_w = PABCSystem.PABCSystem.Random(1, 100) < 30;
    bool is_double_ext = PABCSystem.PABCSystem.Random(1, 100) > 50;
    // Every listed server name has exactly one dot, so Split yields the two parts indexed below.
    string[] serverParts = item.Item2.Split('.');
    // Joining the seven fragments in order gives the address. For example, https, nalog.ru, oop
    // and pdf with both flags false give "https", "://", "nalog", ".ru", "/", "oop", ".pdf".
    string[] parts = new string[7] {item.Item1, "://", serverParts[0] + (!is_double_w ? "" : "."), (!is_double_w ? "." : "") + serverParts[1], "/", item.Item3 + (!is_double_ext ? "" : "."), (!is_double_ext ? "." : "") + item.Item4};
    string nl = System.Environment.NewLine;
    string text = string.Format("Доступ к файлу {0}.{1}, ", item.Item3, item.Item4) + string.Format("находящемуся на сервере {0}, ", item.Item2) + string.Format("осуществляется по протоколу {0}.", item.Item1) + nl + "Фрагменты адреса файла закодированы цифрами от 1 до 7." + nl + "Запишите в ответе последовательность этих цифр, " + "кодирующую адрес указанного файла в сети Интернет.";
    // Numerate pairs each fragment with its position starting from 1, and the shuffle sets the
    // display order.
    locator.partsDict = PABCSystem_implementation______.PABCSystem_implementation______.Shuffle<System.Tuple<int, string>>(PABCSystem_implementation______.PABCSystem_implementation______.Numerate<string>(parts, 1).ToList());
    // For each original position from 1 to Count, FindPartNumber is called on the shuffled list,
    // and the results are joined with no separator into the answer string.
    string answer = PABCSystem_implementation______.PABCSystem_implementation______.JoinToString<int>(PABCSystem.PABCSystem.Range(1, locator.partsDict.Count).Select<int, int>(locator.FindPartNumber), "");
    // Renumbers the fragments by their place in the shuffled list. This must come after the answer
    // is built, which used the list as it stood before.
    locator.partsDict = locator.partsDict.Select<System.Tuple<int, string>, System.Tuple<int, string>>(oge07_implementation______.oge07_implementation______.IncrementPartNumber).ToList();
    ans.Add(System.Tuple.Create(text, locator.partsDict, answer));
  }
}
  return ans;
}
}
public class Oge07Attribute : System.Attribute
{
  public Oge07Attribute() {}
}
}
namespace oge07_implementation______
{
[Oge07ImplementationAttribute()]
public class oge07_implementation______
{
public static void EmptyOge07Implementation()
{
}
/// <summary>
/// index is the zero-based position from Select's indexed overload, so the first fragment becomes 1
/// and the old number is discarded.
/// </summary>
public static System.Tuple<int, string> IncrementPartNumber(System.Tuple<int, string> part, int index)
{
  return System.Tuple.Create(index + 1, part.Item2);
}
}
public class Oge07ImplementationAttribute : System.Attribute
{
  public Oge07ImplementationAttribute() {}
}
}
