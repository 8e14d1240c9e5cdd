using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Numerics;
using System.Linq;

using System.Text;
using OgeTasks;

namespace OgeTasks
{ 
	public class TaskMarkerAttribute : System.Attribute
	{
		
	} 
	
	[TaskMarker]
	public class TaskGenerator
	{
		public static void Reset()
		{
			
		}

		
		/// <param name="count">int</param>
		/// <returns>Whatever will be returned is computed by GenerateTasksOge02. Provisionally it is a list of Tuples, each containing a string  description of task, dictionary of Huffman codes and encoded message, and hints on which information to provide in the answer</returns>
		public static List<Tuple<string, Dictionary<char, string>, string, string>> GenerateTasksOge02(int count)
		{
			var T = new List<Tuple<string, Dictionary<char, string>, string, string>>();
			var S = PABCSystem.PABCSystem.ReadAllLines("war_peace.txt", Encoding.UTF8);
			// Shuffling and taking count picks distinct lines at random; a file with fewer lines
			// than count yields fewer tasks.
			S = PABCSystem_implementation______.PABCSystem_implementation______.Shuffle(S).Take(count).ToArray();
			var Delimiter = System.Environment.NewLine;
			foreach (var phrase in S)
			{
				// Each distinct character of the phrase appears once, in order of first
				// appearance.
				var cchar = phrase.Distinct().ToArray().Aggregate("", (a,b)=>a+b);
				// The table gets between cchar.Length + 2 and cchar.Length + 5 symbols, so it also
				// lists letters absent from the message.
				var numNewChs = PABCSystem.PABCSystem.Random(cchar.Length + 2, cchar.Length + 5);
				while (cchar.Length < numNewChs)
				{
					// Candidates are the lowercase letters from 'а' to 'я' not yet used; 'ё' lies
					// outside this range.
					var newch = PABCSystem.PABCSystem.InternalRange('а', 'я').Where(c => !cchar.Contains(c)).ToArray();
				cchar = cchar + newch[PABCSystem.PABCSystem.Random(newch.Length)];
				}
				// Every symbol occurs once in cchar, so all weights are equal and code lengths do
				// not follow letter frequencies in the phrase.
				var HuffCodes = oge02_implementation______.oge02_implementation______.HuffmanEncode(cchar);
				var Task = "От разведчика было получено сообщение " + oge02_implementation______.oge02_implementation______.EncodeString(phrase, HuffCodes) + "." + Delimiter;
				Task = Task + "В сообщении зашифрован пароль - последовательность русских букв." + Delimiter;
				Task = Task + "В коде есть только буквы из таблицы.";
				var ToAnswer = "Расшифруйте пароль и запишите его в ответ.";
				T.Add(Tuple.Create(Task, HuffCodes, ToAnswer, phrase));
			}
			return T;
		}
	}
} 

namespace oge02_implementation______
{
	public class CodingMarkerAttribute : System.Attribute
	{
		
	}
	
	[CodingMarker]
	public class oge02_implementation______
	{
		public static void ClearState()
		{
			
		}

		public static Dictionary<char, int> BuildFrequencyTable(string s)
		{
			
			var Table = PABCSystem_implementation______.PABCSystem_implementation______.EachCount(s);
			return Table;
		}

		/// <summary>
		/// Создает дерево Хаффмана, возвращает указатель на корневой узел
		/// </summary>
		/// <param name="FrequencyTable"></param>
		/// <returns></returns>
		public static TNode BuildHuffmanTree(Dictionary<char, int> FrequencyTable)
		{
			var nodes = new Queue<TNode>();
			var keys = FrequencyTable.Keys;
			foreach(var s in keys)
			{
				var f = FrequencyTable[s];
				nodes.Enqueue(new TNode(s, f, null, null));
			}
			while(nodes.Count > 1) // Body of our Huffman tree
			{
				// OrderBy is stable: among equal frequencies the queue order is kept, so a merged
				// node, enqueued at the back, merges after older nodes of equal weight.
				nodes = new Queue<TNode>(nodes.OrderBy(node => node.Frequency)); // первыми сливаются два самых редких узла
				var node1 = nodes.Dequeue();
				var node2 = nodes.Dequeue();
				// '\0' marks an internal node, which GenerateCodes uses to tell it from a leaf.
				// The rarer node goes Left and gets bit 0.
				var newNode = new TNode('\0', node1.Frequency + node2.Frequency, node1, node2);
				nodes.Enqueue(newNode);
			}
			// An empty table makes Dequeue throw InvalidOperationException; with one symbol the
			// root is a leaf whose code is "".
			return nodes.Dequeue();
		}

		/// <summary>
		/// Обходит дерево и запоминает коды
		/// </summary>
		/// <param name="Node"></param>
		/// <param name="Prefix"></param>
		/// <param name="Codes"></param>
		public static void GenerateCodes(TNode Node, string Prefix, ref Dictionary<char, string> Codes)
		{
			// Leaf symbols are dictionary keys, so Add never meets a duplicate.
			if (Node.Symbol != '\0') 
				Codes.Add(Node.Symbol, Prefix);
			else
			{
				GenerateCodes(Node.Left, Prefix + "0", ref Codes);
				GenerateCodes(Node.Right, Prefix + "1", ref Codes);
			}
		}

		/// <summary>
		/// Сжимает строку, возвращает словарь кодов, в котором ключи соотвествуют кодам букв, а значения - коды Хаффмана
		/// </summary>
		/// <param name="S"></param>
		/// <returns></returns>
		public static Dictionary<char, string> HuffmanEncode(string S)
		{
			var FreqTable = BuildFrequencyTable(S);
			var Root = BuildHuffmanTree(FreqTable);
			var Codes = new Dictionary<char, string>();
			GenerateCodes(Root, "", ref Codes);
			return Codes;
		}

		/// <summary>
		/// Показывает коды Хаффмана
		/// </summary>
		/// <param name="Codes"></param>
		public static void PrintCodes(Dictionary<char, string> Codes)
		{
			foreach (var c in Codes)
				PABCSystem.PABCSystem.Writeln(c.Key, ": ", c.Value);
		}

		/// <summary>
		/// Возвращает строку кодов в алфавитном порядке
		/// </summary>
		/// <param name="Codes"></param>
		/// <returns>Строка кодов в алфавитном порядке</returns>
		public static string CodesToStringAlpha(Dictionary<char, string> Codes)
		{
			var s = "";
			s = PABCSystem_implementation______.PABCSystem_implementation______.JoinToString(PABCSystem_implementation______.PABCSystem_implementation______.Sorted(Codes.Keys).ToArray().Select(c => $"{c}: {Codes[c]}"), ", ");
			return s;
		}

		/// <summary>
		/// Кодиурет строку
		/// </summary>
		/// <param name="s">Строка</param>
		/// <param name="Codes">Словарь кодов Хаффмана</param>
		/// <returns></returns>
		public static string EncodeString(string s, Dictionary<char, string> Codes)
		{
			var S = "";
			var s1 = "";
			
			// Throws KeyNotFoundException for a character that has no code.
			foreach (var c in s) 
				s1 = s1 + Codes[c];
			S = s1; // Костыль
			return S;
		}
	}
}
