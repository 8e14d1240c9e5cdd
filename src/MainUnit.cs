/*
 * Defines three marker attributes, a helper that returns one randomly chosen string from a pair's
 * array, and an entry point that runs MainForm as a Windows Forms application.
 */
using System;

namespace Annotations {
	public class TagAttribute : System.Attribute {
		public TagAttribute() {}
	}
}
namespace oge01_implementation______ {
	[Picker]
	public class oge01_implementation______ {
		public static void DoNothing() {
		}
		public static string PickRandom(System.Collections.Generic.KeyValuePair<int, string[]> pair) {
			var result = "";
			var entry = pair;
			// The key of the pair is ignored; the index comes from PABCSystem.Random given the
			// array length.
			result = entry.Value[PABCSystem.PABCSystem.Random(System.Linq.Enumerable.Count(entry.Value))];
			return result;
		}
	}
	public class PickerAttribute : System.Attribute {
		public PickerAttribute() {}
	}
}
namespace MainUnit {
	[Entry]
	public class MainUnit {
		public static void Idle() {
		}
		/// <summary>
		/// Windows Forms needs a single-threaded apartment on the UI thread; Application.Run blocks
		/// until MainForm closes.
		/// </summary>
		[STAThread]
		public static void Main() {
			System.Windows.Forms.Application.Run(new MainForm());
		}
	}
	public class EntryAttribute : System.Attribute {
		public EntryAttribute() {}
	}
}
