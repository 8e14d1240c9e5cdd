/*
 * Builds parts of a Word document body with the Open XML SDK: a paragraph helper, small factories
 * that return fresh paragraph, cell, row and run property elements, and several builders that turn
 * caller data into bordered tables. Each table builder creates a Table and gives it six single
 * half-point borders. All builders except AddTask04Table also make the table full width with a
 * fixed layout, then add rows whose cells get their properties from the factories, and attach the
 * finished table to the given Body. AddTask04Table attaches its table first and fills it
 * afterwards. The factories return a new element on every call because an Open XML element can
 * have only one parent. Nothing is kept between calls, so content appears in the body in the order
 * the caller makes the calls.
 */
using System;
using System.Collections.Generic;
namespace MainUnit_implementation______
{
	/// <summary>
	/// Holds only static methods and no fields, so each method works only on the Body or data
	/// passed to it and on the elements it creates.
	/// </summary>
	public class MainUnit_implementation______
	{
		/// <summary>
		/// Has an empty body; a call returns at once and changes nothing.
		/// </summary>
		public static void DoNothing()
		{
		}
		/// <summary>
		/// Returns a new cell-properties element whose cell margin sets only the left inner margin
		/// to 170 dxa (twentieths of a point), about 8.5 pt. Code and query cells use it so their
		/// text sits slightly away from the left border.
		/// </summary>
		public static DocumentFormat.OpenXml.Wordprocessing.TableCellProperties CreateLeftMarginCellProperties()
		{
			DocumentFormat.OpenXml.Wordprocessing.LeftMargin tabCellLeft = new DocumentFormat.OpenXml.Wordprocessing.LeftMargin();
			tabCellLeft.Width = "170";
			tabCellLeft.Type = DocumentFormat.OpenXml.Wordprocessing.TableWidthUnitValues.Dxa;
			DocumentFormat.OpenXml.Wordprocessing.TableCellProperties tableCellProperties1;
			// The left margin is wrapped in a TableCellMargin because it is a child of that
			// element, not of the cell properties directly.
			tableCellProperties1 = new DocumentFormat.OpenXml.Wordprocessing.TableCellProperties(new DocumentFormat.OpenXml.OpenXmlElement[]
			{
				new DocumentFormat.OpenXml.Wordprocessing.TableCellMargin(new DocumentFormat.OpenXml.OpenXmlElement[]
				{
					tabCellLeft
				})
			});
			return tableCellProperties1;
		}
		/// <summary>
		/// Appends one paragraph to the end of b, holding a single run with str. fSize is in
		/// half-points, so 28 gives 14 pt. bld adds bold. keep_Next asks Word to keep this
		/// paragraph on the same page as the next one. just is compared against "both" (justified)
		/// and "center"; an empty string skips the justification element.
		/// </summary>
		public static void AddPara(DocumentFormat.OpenXml.Wordprocessing.Body b, string str, int fSize, bool bld = false, string just = "", bool keep_Next = false)
		{
			DocumentFormat.OpenXml.Wordprocessing.Paragraph p;
			// For a non-empty just, a Justification is built and placed first in the paragraph
			// properties. Only "both" and "center" give it a Val.
			if (just != "")
			{
				DocumentFormat.OpenXml.Wordprocessing.Justification j = new DocumentFormat.OpenXml.Wordprocessing.Justification();
				if (just == "both")
					j.Val = DocumentFormat.OpenXml.Wordprocessing.JustificationValues.Both;
				else if (just == "center")
					j.Val = DocumentFormat.OpenXml.Wordprocessing.JustificationValues.Center;
				DocumentFormat.OpenXml.Wordprocessing.ParagraphProperties pp = new DocumentFormat.OpenXml.Wordprocessing.ParagraphProperties(new DocumentFormat.OpenXml.OpenXmlElement[]
				{
					j
				});
				// KeepNext is set through the typed property, so the library places it in its
				// schema position among the paragraph properties.
				if (keep_Next)
					pp.KeepNext = (new DocumentFormat.OpenXml.Wordprocessing.KeepNext());
				p = (new DocumentFormat.OpenXml.Wordprocessing.Paragraph(pp));
			}
			else
			{
				// With no justification, an empty ParagraphProperties is still attached when
				// keep_Next is false; it has no visible effect.
				DocumentFormat.OpenXml.Wordprocessing.ParagraphProperties pp = new DocumentFormat.OpenXml.Wordprocessing.ParagraphProperties();
				if (keep_Next)
					pp.KeepNext = (new DocumentFormat.OpenXml.Wordprocessing.KeepNext());
				p = (new DocumentFormat.OpenXml.Wordprocessing.Paragraph(pp));
			}
			// AppendChild returns the same paragraph it was given, so p2 and p are one object. The
			// paragraph becomes the last child of b, after anything appended earlier.
			DocumentFormat.OpenXml.Wordprocessing.Paragraph p2 = b.AppendChild<DocumentFormat.OpenXml.Wordprocessing.Paragraph>(p);
			DocumentFormat.OpenXml.Wordprocessing.Run r = p2.AppendChild<DocumentFormat.OpenXml.Wordprocessing.Run>(new DocumentFormat.OpenXml.Wordprocessing.Run());
			// Run properties are appended to the run before the text so they come first in the
			// run, as the run content model expects.
			DocumentFormat.OpenXml.Wordprocessing.RunProperties rp = new DocumentFormat.OpenXml.Wordprocessing.RunProperties();
			if (bld)
				rp.Bold = (new DocumentFormat.OpenXml.Wordprocessing.Bold());
			rp.FontSize = (new DocumentFormat.OpenXml.Wordprocessing.FontSize());
			// Val takes half-points as a string: fSize 24 becomes "24" and renders as 12 pt.
			rp.FontSize.Val = fSize.ToString();
			r.AppendChild<DocumentFormat.OpenXml.Wordprocessing.RunProperties>(rp);
			r.AppendChild<DocumentFormat.OpenXml.Wordprocessing.Text>(new DocumentFormat.OpenXml.Wordprocessing.Text(str));
		}
		/// <summary>
		/// Returns a fresh paragraph-properties element that only centres the paragraph. A new
		/// element is needed for each use because the SDK will not append an element that already
		/// has a parent.
		/// </summary>
		public static DocumentFormat.OpenXml.Wordprocessing.ParagraphProperties ppCenter()
		{
			DocumentFormat.OpenXml.Wordprocessing.Justification center = new DocumentFormat.OpenXml.Wordprocessing.Justification();
			center.Val = DocumentFormat.OpenXml.Wordprocessing.JustificationValues.Center;
			DocumentFormat.OpenXml.Wordprocessing.ParagraphProperties pp;
			pp = new DocumentFormat.OpenXml.Wordprocessing.ParagraphProperties(new DocumentFormat.OpenXml.OpenXmlElement[]
			{
				center
			});
			return pp;
		}
		/// <summary>
		/// Same centring as ppCenter plus KeepNext, which keeps the paragraph on a page with the
		/// following one. Header and value cells in the tables below use it, so each row is tied to
		/// the next and Word tries to keep a table together.
		/// </summary>
		public static DocumentFormat.OpenXml.Wordprocessing.ParagraphProperties ppCenterKn()
		{
			DocumentFormat.OpenXml.Wordprocessing.Justification center = new DocumentFormat.OpenXml.Wordprocessing.Justification();
			center.Val = DocumentFormat.OpenXml.Wordprocessing.JustificationValues.Center;
			DocumentFormat.OpenXml.Wordprocessing.ParagraphProperties pp;
			pp = new DocumentFormat.OpenXml.Wordprocessing.ParagraphProperties(new DocumentFormat.OpenXml.OpenXmlElement[]
			{
				center
			});
			pp.AppendChild<DocumentFormat.OpenXml.Wordprocessing.KeepNext>(new DocumentFormat.OpenXml.Wordprocessing.KeepNext());
			return pp;
		}
		/// <summary>
		/// Returns new cell properties that set the preferred cell width to 567 dxa, which is
		/// 567/1440 inch, about 1.0 cm.
		/// </summary>
		public static DocumentFormat.OpenXml.Wordprocessing.TableCellProperties Cell1cm()
		{
			DocumentFormat.OpenXml.Wordprocessing.TableCellWidth w = new DocumentFormat.OpenXml.Wordprocessing.TableCellWidth();
			w.Type = DocumentFormat.OpenXml.Wordprocessing.TableWidthUnitValues.Dxa;
			w.Width = "567";
			DocumentFormat.OpenXml.Wordprocessing.TableCellProperties tableCellProperties1;
			tableCellProperties1 = new DocumentFormat.OpenXml.Wordprocessing.TableCellProperties(new DocumentFormat.OpenXml.OpenXmlElement[]
			{
				w
			});
			return tableCellProperties1;
		}
		/// <summary>
		/// Returns paragraph properties with zero spacing after the paragraph, so consecutive
		/// paragraphs stack with no extra gap.
		/// </summary>
		public static DocumentFormat.OpenXml.Wordprocessing.ParagraphProperties ppsa0()
		{
			DocumentFormat.OpenXml.Wordprocessing.SpacingBetweenLines s0 = new DocumentFormat.OpenXml.Wordprocessing.SpacingBetweenLines();
			// After is measured in twentieths of a point. "0" removes only the gap after the
			// paragraph; line spacing and space before keep their defaults.
			s0.After = "0";
			DocumentFormat.OpenXml.Wordprocessing.ParagraphProperties pp;
			pp = new DocumentFormat.OpenXml.Wordprocessing.ParagraphProperties(new DocumentFormat.OpenXml.OpenXmlElement[]
			{
				s0
			});
			return pp;
		}
		/// <summary>
		/// Zero space after plus KeepNext. AddTask06Table uses it for every line of a program, so
		/// the lines in one cell form a tight block that stays with what follows.
		/// </summary>
		public static DocumentFormat.OpenXml.Wordprocessing.ParagraphProperties ppsa0Kn()
		{
			DocumentFormat.OpenXml.Wordprocessing.SpacingBetweenLines s0 = new DocumentFormat.OpenXml.Wordprocessing.SpacingBetweenLines();
			s0.After = "0";
			DocumentFormat.OpenXml.Wordprocessing.ParagraphProperties pp;
			pp = new DocumentFormat.OpenXml.Wordprocessing.ParagraphProperties(new DocumentFormat.OpenXml.OpenXmlElement[]
			{
				s0
			});
			pp.AppendChild<DocumentFormat.OpenXml.Wordprocessing.KeepNext>(new DocumentFormat.OpenXml.Wordprocessing.KeepNext());
			return pp;
		}
		/// <summary>
		/// Returns new row properties holding CantSplit, which stops a single row from breaking
		/// across a page. Each row needs its own instance.
		/// </summary>
		public static DocumentFormat.OpenXml.Wordprocessing.TableRowProperties CreateCantSplitRowProperties()
		{
			DocumentFormat.OpenXml.Wordprocessing.TableRowProperties tableRowProperties1;
			tableRowProperties1 = new DocumentFormat.OpenXml.Wordprocessing.TableRowProperties(new DocumentFormat.OpenXml.OpenXmlElement[]
			{
				new DocumentFormat.OpenXml.Wordprocessing.CantSplit()
			});
			return tableRowProperties1;
		}
		/// <summary>
		/// Appends a 6 × 6 grid. The top row and first column are labelled A to E, the diagonal
		/// shows "*", and every other cell shows the number d holds for that pair of labels. Keys
		/// look like "X-Y". The cell in row X, column Y tries "X-Y" first and then "Y-X", so one
		/// entry per pair fills both mirror cells. A pair missing in both orders shows a single
		/// space.
		/// </summary>
		public static void AddTask04Table(DocumentFormat.OpenXml.Wordprocessing.Body body, System.Collections.Generic.Dictionary<string, int> d)
		{
			// These five labels set the grid size (pts.Length + 1 rows and columns), and they are
			// also the text from which dictionary keys are built.
			string[] pts = new string[]
			{
				"A",
				"B",
				"C",
				"D",
				"E"
			};
			// The table is attached to body while still empty. Rows appended to t later still
			// appear there because t is the same object body now holds. The table therefore lands
			// at the body's current end, in call order.
			DocumentFormat.OpenXml.Wordprocessing.Table t = body.AppendChild<DocumentFormat.OpenXml.Wordprocessing.Table>(new DocumentFormat.OpenXml.Wordprocessing.Table());
			// Border sizes are in eighths of a point, so 4 draws 0.5 pt lines.
			uint sp = 4U;
			DocumentFormat.OpenXml.Wordprocessing.TopBorder mtop = new DocumentFormat.OpenXml.Wordprocessing.TopBorder();
			mtop.Val = DocumentFormat.OpenXml.Wordprocessing.BorderValues.Single;
			mtop.Size = sp;
			DocumentFormat.OpenXml.Wordprocessing.BottomBorder mbottom = new DocumentFormat.OpenXml.Wordprocessing.BottomBorder();
			mbottom.Val = DocumentFormat.OpenXml.Wordprocessing.BorderValues.Single;
			mbottom.Size = sp;
			DocumentFormat.OpenXml.Wordprocessing.LeftBorder mleft = new DocumentFormat.OpenXml.Wordprocessing.LeftBorder();
			mleft.Val = DocumentFormat.OpenXml.Wordprocessing.BorderValues.Single;
			mleft.Size = sp;
			DocumentFormat.OpenXml.Wordprocessing.RightBorder mright = new DocumentFormat.OpenXml.Wordprocessing.RightBorder();
			mright.Val = DocumentFormat.OpenXml.Wordprocessing.BorderValues.Single;
			mright.Size = sp;
			DocumentFormat.OpenXml.Wordprocessing.InsideHorizontalBorder mih = new DocumentFormat.OpenXml.Wordprocessing.InsideHorizontalBorder();
			mih.Val = DocumentFormat.OpenXml.Wordprocessing.BorderValues.Single;
			mih.Size = sp;
			DocumentFormat.OpenXml.Wordprocessing.InsideVerticalBorder miv = new DocumentFormat.OpenXml.Wordprocessing.InsideVerticalBorder();
			miv.Val = DocumentFormat.OpenXml.Wordprocessing.BorderValues.Single;
			miv.Size = sp;
			// All six borders are single lines, including the inside horizontal and vertical ones,
			// which draws a full grid around every cell.
			DocumentFormat.OpenXml.Wordprocessing.TableBorders mb = new DocumentFormat.OpenXml.Wordprocessing.TableBorders(new DocumentFormat.OpenXml.OpenXmlElement[]
			{
				mtop,		
				mbottom,
				mleft,
				mright,
				mih,			
				miv
			});
			DocumentFormat.OpenXml.Wordprocessing.TableProperties tp = new DocumentFormat.OpenXml.Wordprocessing.TableProperties();
			tp.Append(new DocumentFormat.OpenXml.OpenXmlElement[]
			{
				mb
			});
			// Table properties are added while the table has no rows, which keeps them as its
			// first child ahead of every row.
			t.AppendChild<DocumentFormat.OpenXml.Wordprocessing.TableProperties>(tp);
			// Header row. Its row properties are passed to the constructor so they come before the
			// cells appended next.
			DocumentFormat.OpenXml.Wordprocessing.TableRow tr = t.AppendChild<DocumentFormat.OpenXml.Wordprocessing.TableRow>(new DocumentFormat.OpenXml.Wordprocessing.TableRow(new DocumentFormat.OpenXml.OpenXmlElement[]
			{
				CreateCantSplitRowProperties()
			}));
			// The top-left corner cell holds an empty Text but still gets a paragraph, since a
			// table cell must contain at least one paragraph.
			tr.Append(new DocumentFormat.OpenXml.OpenXmlElement[]
			{
				new DocumentFormat.OpenXml.Wordprocessing.TableCell(new DocumentFormat.OpenXml.OpenXmlElement[]
				{
					Cell1cm(),
					new DocumentFormat.OpenXml.Wordprocessing.Paragraph(new DocumentFormat.OpenXml.OpenXmlElement[]
					{
						ppCenterKn(),
						new DocumentFormat.OpenXml.Wordprocessing.Run(new DocumentFormat.OpenXml.OpenXmlElement[]
						{
							new DocumentFormat.OpenXml.Wordprocessing.Text("")
						})
					})
				})
			});
			// Adds one centred, 1 cm header cell per label, giving columns A to E in array order.
			for (int i = 0; i <= pts.Length - 1; i++)
			{
				tr.Append(new DocumentFormat.OpenXml.OpenXmlElement[]
				{
					new DocumentFormat.OpenXml.Wordprocessing.TableCell(new DocumentFormat.OpenXml.OpenXmlElement[]
					{
						Cell1cm(),
						new DocumentFormat.OpenXml.Wordprocessing.Paragraph(new DocumentFormat.OpenXml.OpenXmlElement[]
						{
							ppCenterKn(),
							new DocumentFormat.OpenXml.Wordprocessing.Run(new DocumentFormat.OpenXml.OpenXmlElement[]
							{
								new DocumentFormat.OpenXml.Wordprocessing.Text(pts[i])
							})
						})
					})
				});
			}
			// Each pass builds the row for pts[j]: a label cell, then one cell per column k.
			for (int j = 0; j <= pts.Length - 1; j++)
			{
				// tr now refers to a new row. The previous row is already attached to t, so
				// reassigning the variable loses nothing.
				tr = t.AppendChild<DocumentFormat.OpenXml.Wordprocessing.TableRow>(new DocumentFormat.OpenXml.Wordprocessing.TableRow(new DocumentFormat.OpenXml.OpenXmlElement[]
				{
					CreateCantSplitRowProperties()
				}));
				tr.Append(new DocumentFormat.OpenXml.OpenXmlElement[]
				{
					new DocumentFormat.OpenXml.Wordprocessing.TableCell(new DocumentFormat.OpenXml.OpenXmlElement[]
					{
						Cell1cm(),
						new DocumentFormat.OpenXml.Wordprocessing.Paragraph(new DocumentFormat.OpenXml.OpenXmlElement[]
						{
							ppCenterKn(),
							new DocumentFormat.OpenXml.Wordprocessing.Run(new DocumentFormat.OpenXml.OpenXmlElement[]
							{
								new DocumentFormat.OpenXml.Wordprocessing.Text(pts[j])
							})
						})
					})
				});
				// k walks the same labels as the header row, so cell k sits under header pts[k].
				for (int k = 0; k <= pts.Length - 1; k++)
				{
					// Cell properties are given at construction so they come before the paragraph
					// appended next.
					DocumentFormat.OpenXml.Wordprocessing.TableCell tc = tr.AppendChild<DocumentFormat.OpenXml.Wordprocessing.TableCell>(new DocumentFormat.OpenXml.Wordprocessing.TableCell(new DocumentFormat.OpenXml.OpenXmlElement[]
					{
						Cell1cm()
					}));
					DocumentFormat.OpenXml.Wordprocessing.Paragraph p = tc.AppendChild<DocumentFormat.OpenXml.Wordprocessing.Paragraph>(new DocumentFormat.OpenXml.Wordprocessing.Paragraph(new DocumentFormat.OpenXml.OpenXmlElement[]
					{
						ppCenterKn()
					}));
					DocumentFormat.OpenXml.Wordprocessing.Run r = p.AppendChild<DocumentFormat.OpenXml.Wordprocessing.Run>(new DocumentFormat.OpenXml.Wordprocessing.Run());
					// With d = {"B-D": 7}, row B column D tries "B-D" and shows 7. Row D column B
					// tries "D-B", misses, then tries "B-D" and also shows 7. If both "A-C" and
					// "C-A" exist, row A shows the first and row C shows the second, because the
					// row label always leads the first key tried.
					string s = "";
					if (j == k)
						s = "*";
					else
					{
						string str = pts[j] + "-" + pts[k];
						string str2 = pts[k] + "-" + pts[j];
						if (d.ContainsKey(str))
							s = d[str].ToString();
						else if (d.ContainsKey(str2))
							s = d[str2].ToString();
						else
							s = " ";
					}
					r.AppendChild<DocumentFormat.OpenXml.Wordprocessing.Text>(new DocumentFormat.OpenXml.Wordprocessing.Text(s));
				}
			}
		}
		/// <summary>
		/// Appends a table with two columns and four rows that places four program texts side by
		/// side. The rows are: a header row with two language names, progs[0] and progs[1], a
		/// header row "Python" / "C++", then progs[2] and progs[3]. progs must hold at least four
		/// strings; extra entries are ignored. With fewer, the list indexer throws before the table
		/// is attached to body.
		/// </summary>
		public static void AddTask06Table(DocumentFormat.OpenXml.Wordprocessing.Body body, System.Collections.Generic.List<string> progs)
		{
			DocumentFormat.OpenXml.Wordprocessing.Table t = new DocumentFormat.OpenXml.Wordprocessing.Table();
			DocumentFormat.OpenXml.Wordprocessing.TableWidth tw = new DocumentFormat.OpenXml.Wordprocessing.TableWidth();
			// A Pct width is in fiftieths of a percent, so 5000 means 100% of the available text
			// width.
			tw.Width = "5000";
			tw.Type = DocumentFormat.OpenXml.Wordprocessing.TableWidthUnitValues.Pct;
			// Same border set as AddTask04Table: six single lines of 4 eighths, i.e. 0.5 pt.
			uint sp = 4U;
			DocumentFormat.OpenXml.Wordprocessing.TopBorder mtop = new DocumentFormat.OpenXml.Wordprocessing.TopBorder();
			mtop.Val = DocumentFormat.OpenXml.Wordprocessing.BorderValues.Single;
			mtop.Size = sp;
			DocumentFormat.OpenXml.Wordprocessing.BottomBorder mbottom = new DocumentFormat.OpenXml.Wordprocessing.BottomBorder();
			mbottom.Val = DocumentFormat.OpenXml.Wordprocessing.BorderValues.Single;
			mbottom.Size = sp;
			DocumentFormat.OpenXml.Wordprocessing.LeftBorder mleft = new DocumentFormat.OpenXml.Wordprocessing.LeftBorder();
			mleft.Val = DocumentFormat.OpenXml.Wordprocessing.BorderValues.Single;
			mleft.Size = sp;
			DocumentFormat.OpenXml.Wordprocessing.RightBorder mright = new DocumentFormat.OpenXml.Wordprocessing.RightBorder();
			mright.Val = DocumentFormat.OpenXml.Wordprocessing.BorderValues.Single;
			mright.Size = sp;
			DocumentFormat.OpenXml.Wordprocessing.InsideHorizontalBorder mih = new DocumentFormat.OpenXml.Wordprocessing.InsideHorizontalBorder();
			mih.Val = DocumentFormat.OpenXml.Wordprocessing.BorderValues.Single;
			mih.Size = sp;
			DocumentFormat.OpenXml.Wordprocessing.InsideVerticalBorder miv = new DocumentFormat.OpenXml.Wordprocessing.InsideVerticalBorder();
			miv.Val = DocumentFormat.OpenXml.Wordprocessing.BorderValues.Single;
			miv.Size = sp;
			DocumentFormat.OpenXml.Wordprocessing.TableBorders mb = new DocumentFormat.OpenXml.Wordprocessing.TableBorders(new DocumentFormat.OpenXml.OpenXmlElement[]
			{
				mtop,		
				mbottom,
				mleft,
				mright,
				mih,			
				miv
			});
			// The table width goes in first; the borders and the layout are appended after it
			// inside the same table properties.
			DocumentFormat.OpenXml.Wordprocessing.TableProperties tp = new DocumentFormat.OpenXml.Wordprocessing.TableProperties(new DocumentFormat.OpenXml.OpenXmlElement[]
			{
				tw
			});
			tp.Append(new DocumentFormat.OpenXml.OpenXmlElement[]
			{
				mb
			});
			// Fixed layout stops Word from resizing columns to fit their content.
			DocumentFormat.OpenXml.Wordprocessing.TableLayout lay = new DocumentFormat.OpenXml.Wordprocessing.TableLayout();
			lay.Type = DocumentFormat.OpenXml.Wordprocessing.TableLayoutValues.Fixed;
			tp.Append(new DocumentFormat.OpenXml.OpenXmlElement[]
			{
				lay
			});
			// The properties are attached while the table is still empty, so they stay its first
			// child.
			t.AppendChild<DocumentFormat.OpenXml.Wordprocessing.TableProperties>(tp);
			DocumentFormat.OpenXml.Wordprocessing.TableRow tr;
			// First header row. Unlike the code cells below, these cells have no cell properties,
			// only a centred KeepNext paragraph.
			tr = new DocumentFormat.OpenXml.Wordprocessing.TableRow(new DocumentFormat.OpenXml.OpenXmlElement[]
			{
				CreateCantSplitRowProperties()
			});
			DocumentFormat.OpenXml.Wordprocessing.TableCell tc;
			tc = new DocumentFormat.OpenXml.Wordprocessing.TableCell();
			tc.Append(new DocumentFormat.OpenXml.OpenXmlElement[]
			{
				new DocumentFormat.OpenXml.Wordprocessing.Paragraph(new DocumentFormat.OpenXml.OpenXmlElement[]
				{
					ppCenterKn(),
					new DocumentFormat.OpenXml.Wordprocessing.Run(new DocumentFormat.OpenXml.OpenXmlElement[]
					{
						new DocumentFormat.OpenXml.Wordprocessing.Text("Алгоритмический язык")
					})
				})
			});
			tr.Append(new DocumentFormat.OpenXml.OpenXmlElement[]
			{
				tc
			});
			DocumentFormat.OpenXml.Wordprocessing.TableCell tc2;
			tc2 = new DocumentFormat.OpenXml.Wordprocessing.TableCell();
			tc2.Append(new DocumentFormat.OpenXml.OpenXmlElement[]
			{
				new DocumentFormat.OpenXml.Wordprocessing.Paragraph(new DocumentFormat.OpenXml.OpenXmlElement[]
				{
					ppCenterKn(),
					new DocumentFormat.OpenXml.Wordprocessing.Run(new DocumentFormat.OpenXml.OpenXmlElement[]
					{
						new DocumentFormat.OpenXml.Wordprocessing.Text("Паскаль")
					})
				})
			});
			tr.Append(new DocumentFormat.OpenXml.OpenXmlElement[]
			{
				tc2
			});
			t.Append(new DocumentFormat.OpenXml.OpenXmlElement[]
			{
				tr
			});
			// Reassigning tr and tc does not touch the row and cells already appended; each
			// assignment creates a fresh element.
			tr = new DocumentFormat.OpenXml.Wordprocessing.TableRow(new DocumentFormat.OpenXml.OpenXmlElement[]
			{
				CreateCantSplitRowProperties()
			});
			// Code cells get the left padding from CreateLeftMarginCellProperties, then receive
			// one paragraph per line of program text.
			tc = new DocumentFormat.OpenXml.Wordprocessing.TableCell(new DocumentFormat.OpenXml.OpenXmlElement[]
			{
				CreateLeftMarginCellProperties()
			});
			// Splitting is on '\n' only. "a\nb\n" yields "a", "b" and "", so a trailing newline
			// adds one empty paragraph, and a '\r' before a '\n' stays in the line text. An empty
			// string yields one empty paragraph, which still gives the cell its required
			// paragraph.
			foreach (string item in progs[0].Split('\n'))
			{
				tc.Append(new DocumentFormat.OpenXml.OpenXmlElement[]
				{
					new DocumentFormat.OpenXml.Wordprocessing.Paragraph(new DocumentFormat.OpenXml.OpenXmlElement[]
					{
						ppsa0Kn(),
						new DocumentFormat.OpenXml.Wordprocessing.Run(new DocumentFormat.OpenXml.OpenXmlElement[]
						{
							new DocumentFormat.OpenXml.Wordprocessing.Text(item)
						})
					})
				});
			}
			tr.Append(new DocumentFormat.OpenXml.OpenXmlElement[]
			{
				tc
			});
			tc = new DocumentFormat.OpenXml.Wordprocessing.TableCell(new DocumentFormat.OpenXml.OpenXmlElement[]
			{
				CreateLeftMarginCellProperties()
			});
			// Same per-line layout for progs[1], placed in the right-hand cell of this row.
			foreach (string item2 in progs[1].Split('\n'))
			{
				tc.Append(new DocumentFormat.OpenXml.OpenXmlElement[]
				{
					new DocumentFormat.OpenXml.Wordprocessing.Paragraph(new DocumentFormat.OpenXml.OpenXmlElement[]
					{
						ppsa0Kn(),
						new DocumentFormat.OpenXml.Wordprocessing.Run(new DocumentFormat.OpenXml.OpenXmlElement[]
						{
							new DocumentFormat.OpenXml.Wordprocessing.Text(item2)
						})
					})
				});
			}
			tr.Append(new DocumentFormat.OpenXml.OpenXmlElement[]
			{
				tc
			});
			t.Append(new DocumentFormat.OpenXml.OpenXmlElement[]
			{
				tr
			});
			// Second header row, again centred and without cell properties.
			tr = new DocumentFormat.OpenXml.Wordprocessing.TableRow(new DocumentFormat.OpenXml.OpenXmlElement[]
			{
				CreateCantSplitRowProperties()
			});
			tc = new DocumentFormat.OpenXml.Wordprocessing.TableCell();
			tc.Append(new DocumentFormat.OpenXml.OpenXmlElement[]
			{
				new DocumentFormat.OpenXml.Wordprocessing.Paragraph(new DocumentFormat.OpenXml.OpenXmlElement[]
				{
					ppCenterKn(),
					new DocumentFormat.OpenXml.Wordprocessing.Run(new DocumentFormat.OpenXml.OpenXmlElement[]
					{
						new DocumentFormat.OpenXml.Wordprocessing.Text("Python")
					})
				})
			});
			tr.Append(new DocumentFormat.OpenXml.OpenXmlElement[]
			{
				tc
			});
			tc = new DocumentFormat.OpenXml.Wordprocessing.TableCell();
			tc.Append(new DocumentFormat.OpenXml.OpenXmlElement[]
			{
				new DocumentFormat.OpenXml.Wordprocessing.Paragraph(new DocumentFormat.OpenXml.OpenXmlElement[]
				{
					ppCenterKn(),
					new DocumentFormat.OpenXml.Wordprocessing.Run(new DocumentFormat.OpenXml.OpenXmlElement[]
					{
						new DocumentFormat.OpenXml.Wordprocessing.Text("C++")
					})
				})
			});
			tr.Append(new DocumentFormat.OpenXml.OpenXmlElement[]
			{
				tc
			});
			t.Append(new DocumentFormat.OpenXml.OpenXmlElement[]
			{
				tr
			});
			// Last row holds progs[2] and progs[3], with cells built the same way as the first
			// code row.
			tr = new DocumentFormat.OpenXml.Wordprocessing.TableRow(new DocumentFormat.OpenXml.OpenXmlElement[]
			{
				CreateCantSplitRowProperties()
			});
			tc = new DocumentFormat.OpenXml.Wordprocessing.TableCell(new DocumentFormat.OpenXml.OpenXmlElement[]
			{
				CreateLeftMarginCellProperties()
			});
			// Each line of progs[2] becomes its own zero-spacing KeepNext paragraph in the left
			// cell.
			foreach (string item3 in progs[2].Split('\n'))
			{
				tc.Append(new DocumentFormat.OpenXml.OpenXmlElement[]
				{
					new DocumentFormat.OpenXml.Wordprocessing.Paragraph(new DocumentFormat.OpenXml.OpenXmlElement[]
					{
						ppsa0Kn(),
						new DocumentFormat.OpenXml.Wordprocessing.Run(new DocumentFormat.OpenXml.OpenXmlElement[]
						{
							new DocumentFormat.OpenXml.Wordprocessing.Text(item3)
						})
					})
				});
			}
			tr.Append(new DocumentFormat.OpenXml.OpenXmlElement[]
			{
				tc
			});
			tc = new DocumentFormat.OpenXml.Wordprocessing.TableCell(new DocumentFormat.OpenXml.OpenXmlElement[]
			{
				CreateLeftMarginCellProperties()
			});
			foreach (string item4 in progs[3].Split('\n'))
			{
				tc.Append(new DocumentFormat.OpenXml.OpenXmlElement[]
				{
					new DocumentFormat.OpenXml.Wordprocessing.Paragraph(new DocumentFormat.OpenXml.OpenXmlElement[]
					{
						ppsa0Kn(),
						new DocumentFormat.OpenXml.Wordprocessing.Run(new DocumentFormat.OpenXml.OpenXmlElement[]
						{
							new DocumentFormat.OpenXml.Wordprocessing.Text(item4)
						})
					})
				});
			}
			tr.Append(new DocumentFormat.OpenXml.OpenXmlElement[]
			{
				tc
			});
			t.Append(new DocumentFormat.OpenXml.OpenXmlElement[]
			{
				tr
			});
			// The table is attached only here, after all four rows are complete, so it lands after
			// whatever the body already held.
			body.Append(new DocumentFormat.OpenXml.OpenXmlElement[]
			{
				t
			});
		}
		/// <summary>
		/// Appends a full-width table of two rows with one column per dictionary entry: the top row
		/// shows each key character and the row below shows its code string. Both loops enumerate
		/// the same dictionary with no change in between, so each code sits under its own key. An
		/// empty dictionary gives two rows with no cells.
		/// </summary>
		public static void AddTask02Table(DocumentFormat.OpenXml.Wordprocessing.Body body, System.Collections.Generic.Dictionary<char, string> codes)
		{
			DocumentFormat.OpenXml.Wordprocessing.Table t = new DocumentFormat.OpenXml.Wordprocessing.Table();
			DocumentFormat.OpenXml.Wordprocessing.TableWidth tw = new DocumentFormat.OpenXml.Wordprocessing.TableWidth();
			tw.Width = "5000";
			tw.Type = DocumentFormat.OpenXml.Wordprocessing.TableWidthUnitValues.Pct;
			uint sp = 4U;
			DocumentFormat.OpenXml.Wordprocessing.TopBorder mtop = new DocumentFormat.OpenXml.Wordprocessing.TopBorder();
			mtop.Val = DocumentFormat.OpenXml.Wordprocessing.BorderValues.Single;
			mtop.Size = sp;
			DocumentFormat.OpenXml.Wordprocessing.BottomBorder mbottom = new DocumentFormat.OpenXml.Wordprocessing.BottomBorder();
			mbottom.Val = DocumentFormat.OpenXml.Wordprocessing.BorderValues.Single;
			mbottom.Size = sp;
			DocumentFormat.OpenXml.Wordprocessing.LeftBorder mleft = new DocumentFormat.OpenXml.Wordprocessing.LeftBorder();
			mleft.Val = DocumentFormat.OpenXml.Wordprocessing.BorderValues.Single;
			mleft.Size = sp;
			DocumentFormat.OpenXml.Wordprocessing.RightBorder mright = new DocumentFormat.OpenXml.Wordprocessing.RightBorder();
			mright.Val = DocumentFormat.OpenXml.Wordprocessing.BorderValues.Single;
			mright.Size = sp;
			DocumentFormat.OpenXml.Wordprocessing.InsideHorizontalBorder mih = new DocumentFormat.OpenXml.Wordprocessing.InsideHorizontalBorder();
			mih.Val = DocumentFormat.OpenXml.Wordprocessing.BorderValues.Single;
			mih.Size = sp;
			DocumentFormat.OpenXml.Wordprocessing.InsideVerticalBorder miv = new DocumentFormat.OpenXml.Wordprocessing.InsideVerticalBorder();
			miv.Val = DocumentFormat.OpenXml.Wordprocessing.BorderValues.Single;
			miv.Size = sp;
			DocumentFormat.OpenXml.Wordprocessing.TableBorders mb = new DocumentFormat.OpenXml.Wordprocessing.TableBorders(new DocumentFormat.OpenXml.OpenXmlElement[]
			{
				mtop,		
				mbottom,
				mleft,
				mright,
				mih,			
				miv
			});
			DocumentFormat.OpenXml.Wordprocessing.TableProperties tp = new DocumentFormat.OpenXml.Wordprocessing.TableProperties(new DocumentFormat.OpenXml.OpenXmlElement[]
			{
				tw
			});
			tp.Append(new DocumentFormat.OpenXml.OpenXmlElement[]
			{
				mb
			});
			DocumentFormat.OpenXml.Wordprocessing.TableLayout lay = new DocumentFormat.OpenXml.Wordprocessing.TableLayout();
			lay.Type = DocumentFormat.OpenXml.Wordprocessing.TableLayoutValues.Fixed;
			tp.Append(new DocumentFormat.OpenXml.OpenXmlElement[]
			{
				lay
			});
			t.AppendChild<DocumentFormat.OpenXml.Wordprocessing.TableProperties>(tp);
			DocumentFormat.OpenXml.Wordprocessing.TableRow tr;
			// The key row gets CantSplit properties first, then one cell per entry.
			tr = new DocumentFormat.OpenXml.Wordprocessing.TableRow(new DocumentFormat.OpenXml.OpenXmlElement[]
			{
				CreateCantSplitRowProperties()
			});
			// Each key char becomes a one-character string in its own centred cell. These cells
			// carry no width or margin properties.
			foreach (KeyValuePair<char, string> item in codes)
			{
				DocumentFormat.OpenXml.Wordprocessing.TableCell tc = new DocumentFormat.OpenXml.Wordprocessing.TableCell();
				tc.Append(new DocumentFormat.OpenXml.OpenXmlElement[]
				{
					new DocumentFormat.OpenXml.Wordprocessing.Paragraph(new DocumentFormat.OpenXml.OpenXmlElement[]
					{
						ppCenterKn(),
						new DocumentFormat.OpenXml.Wordprocessing.Run(new DocumentFormat.OpenXml.OpenXmlElement[]
						{
							new DocumentFormat.OpenXml.Wordprocessing.Text(char.ToString(item.Key))
						})
					})
				});
				tr.Append(new DocumentFormat.OpenXml.OpenXmlElement[]
				{
					tc
				});
			}
			// The key row is attached before the value row is built, which places keys above
			// values in the table.
			t.Append(new DocumentFormat.OpenXml.OpenXmlElement[]
			{
				tr
			});
			tr = new DocumentFormat.OpenXml.Wordprocessing.TableRow(new DocumentFormat.OpenXml.OpenXmlElement[]
			{
				CreateCantSplitRowProperties()
			});
			// Second pass over the same dictionary, this time for the values. If it enumerates
			// {'a': "01", 'b': "10"} as a then b, the table reads a | b over 01 | 10.
			foreach (KeyValuePair<char, string> item2 in codes)
			{
				DocumentFormat.OpenXml.Wordprocessing.TableCell tc2 = new DocumentFormat.OpenXml.Wordprocessing.TableCell();
				tc2.Append(new DocumentFormat.OpenXml.OpenXmlElement[]
				{
					new DocumentFormat.OpenXml.Wordprocessing.Paragraph(new DocumentFormat.OpenXml.OpenXmlElement[]
					{
						ppCenterKn(),
						new DocumentFormat.OpenXml.Wordprocessing.Run(new DocumentFormat.OpenXml.OpenXmlElement[]
						{
							new DocumentFormat.OpenXml.Wordprocessing.Text(item2.Value)
						})
					})
				});
				tr.Append(new DocumentFormat.OpenXml.OpenXmlElement[]
				{
					tc2
				});
			}
			t.Append(new DocumentFormat.OpenXml.OpenXmlElement[]
			{
				tr
			});
			body.Append(new DocumentFormat.OpenXml.OpenXmlElement[]
			{
				t
			});
		}
		/// <summary>
		/// Same two-row layout as AddTask02Table, but driven by a list: the top row holds each
		/// tuple's number and the bottom row its string. List order is kept, so [(2, "ab"), (1,
		/// "cd")] gives column 2 over ab, then column 1 over cd. An empty list gives two rows with
		/// no cells.
		/// </summary>
		public static void AddTask07Table(DocumentFormat.OpenXml.Wordprocessing.Body body, System.Collections.Generic.List<System.Tuple<int, string>> urlParts)
		{
			DocumentFormat.OpenXml.Wordprocessing.Table t = new DocumentFormat.OpenXml.Wordprocessing.Table();
			DocumentFormat.OpenXml.Wordprocessing.TableWidth tw = new DocumentFormat.OpenXml.Wordprocessing.TableWidth();
			tw.Width = "5000";
			tw.Type = DocumentFormat.OpenXml.Wordprocessing.TableWidthUnitValues.Pct;
			uint sp = 4U;
			DocumentFormat.OpenXml.Wordprocessing.TopBorder mtop = new DocumentFormat.OpenXml.Wordprocessing.TopBorder();
			mtop.Val = DocumentFormat.OpenXml.Wordprocessing.BorderValues.Single;
			mtop.Size = sp;
			DocumentFormat.OpenXml.Wordprocessing.BottomBorder mbottom = new DocumentFormat.OpenXml.Wordprocessing.BottomBorder();
			mbottom.Val = DocumentFormat.OpenXml.Wordprocessing.BorderValues.Single;
			mbottom.Size = sp;
			DocumentFormat.OpenXml.Wordprocessing.LeftBorder mleft = new DocumentFormat.OpenXml.Wordprocessing.LeftBorder();
			mleft.Val = DocumentFormat.OpenXml.Wordprocessing.BorderValues.Single;
			mleft.Size = sp;
			DocumentFormat.OpenXml.Wordprocessing.RightBorder mright = new DocumentFormat.OpenXml.Wordprocessing.RightBorder();
			mright.Val = DocumentFormat.OpenXml.Wordprocessing.BorderValues.Single;
			mright.Size = sp;
			DocumentFormat.OpenXml.Wordprocessing.InsideHorizontalBorder mih = new DocumentFormat.OpenXml.Wordprocessing.InsideHorizontalBorder();
			mih.Val = DocumentFormat.OpenXml.Wordprocessing.BorderValues.Single;
			mih.Size = sp;
			DocumentFormat.OpenXml.Wordprocessing.InsideVerticalBorder miv = new DocumentFormat.OpenXml.Wordprocessing.InsideVerticalBorder();
			miv.Val = DocumentFormat.OpenXml.Wordprocessing.BorderValues.Single;
			miv.Size = sp;
			DocumentFormat.OpenXml.Wordprocessing.TableBorders mb = new DocumentFormat.OpenXml.Wordprocessing.TableBorders(new DocumentFormat.OpenXml.OpenXmlElement[]
			{
				mtop,		
				mbottom,
				mleft,
				mright,
				mih,			
				miv
			});
			DocumentFormat.OpenXml.Wordprocessing.TableProperties tp = new DocumentFormat.OpenXml.Wordprocessing.TableProperties(new DocumentFormat.OpenXml.OpenXmlElement[]
			{
				tw
			});
			tp.Append(new DocumentFormat.OpenXml.OpenXmlElement[]
			{
				mb
			});
			DocumentFormat.OpenXml.Wordprocessing.TableLayout lay = new DocumentFormat.OpenXml.Wordprocessing.TableLayout();
			lay.Type = DocumentFormat.OpenXml.Wordprocessing.TableLayoutValues.Fixed;
			tp.Append(new DocumentFormat.OpenXml.OpenXmlElement[]
			{
				lay
			});
			t.AppendChild<DocumentFormat.OpenXml.Wordprocessing.TableProperties>(tp);
			DocumentFormat.OpenXml.Wordprocessing.TableRow tr;
			tr = new DocumentFormat.OpenXml.Wordprocessing.TableRow(new DocumentFormat.OpenXml.OpenXmlElement[]
			{
				CreateCantSplitRowProperties()
			});
			// Item1 is an int and is turned into text with ToString, so 12 becomes "12".
			foreach (Tuple<int, string> item in urlParts)
			{
				DocumentFormat.OpenXml.Wordprocessing.TableCell tc = new DocumentFormat.OpenXml.Wordprocessing.TableCell();
				tc.Append(new DocumentFormat.OpenXml.OpenXmlElement[]
				{
					new DocumentFormat.OpenXml.Wordprocessing.Paragraph(new DocumentFormat.OpenXml.OpenXmlElement[]
					{
						ppCenterKn(),
						new DocumentFormat.OpenXml.Wordprocessing.Run(new DocumentFormat.OpenXml.OpenXmlElement[]
						{
							new DocumentFormat.OpenXml.Wordprocessing.Text(item.Item1.ToString())
						})
					})
				});
				tr.Append(new DocumentFormat.OpenXml.OpenXmlElement[]
				{
					tc
				});
			}
			// The number row is attached before the string row is built, so numbers appear on top.
			t.Append(new DocumentFormat.OpenXml.OpenXmlElement[]
			{
				tr
			});
			tr = new DocumentFormat.OpenXml.Wordprocessing.TableRow(new DocumentFormat.OpenXml.OpenXmlElement[]
			{
				CreateCantSplitRowProperties()
			});
			// Second walk over the same list, in the same order, so each string lands under its
			// number.
			foreach (Tuple<int, string> item2 in urlParts)
			{
				DocumentFormat.OpenXml.Wordprocessing.TableCell tc2 = new DocumentFormat.OpenXml.Wordprocessing.TableCell();
				tc2.Append(new DocumentFormat.OpenXml.OpenXmlElement[]
				{
					new DocumentFormat.OpenXml.Wordprocessing.Paragraph(new DocumentFormat.OpenXml.OpenXmlElement[]
					{
						ppCenterKn(),
						new DocumentFormat.OpenXml.Wordprocessing.Run(new DocumentFormat.OpenXml.OpenXmlElement[]
						{
							new DocumentFormat.OpenXml.Wordprocessing.Text(item2.Item2)
						})
					})
				});
				tr.Append(new DocumentFormat.OpenXml.OpenXmlElement[]
				{
					tc2
				});
			}
			t.Append(new DocumentFormat.OpenXml.OpenXmlElement[]
			{
				tr
			});
			body.Append(new DocumentFormat.OpenXml.OpenXmlElement[]
			{
				t
			});
		}
		/// <summary>
		/// Appends a full-width two-column table. A header row holds the labels "Запрос" and
		/// "Найдено страниц", followed by one row per tuple with Item1 on the left and Item2 on the
		/// right. An empty list leaves only the header row.
		/// </summary>
		public static void AddTask08Table(DocumentFormat.OpenXml.Wordprocessing.Body body, System.Collections.Generic.List<System.Tuple<string, string>> sets)
		{
			DocumentFormat.OpenXml.Wordprocessing.Table t = new DocumentFormat.OpenXml.Wordprocessing.Table();
			DocumentFormat.OpenXml.Wordprocessing.TableWidth tw = new DocumentFormat.OpenXml.Wordprocessing.TableWidth();
			tw.Width = "5000";
			tw.Type = DocumentFormat.OpenXml.Wordprocessing.TableWidthUnitValues.Pct;
			uint sp = 4U;
			DocumentFormat.OpenXml.Wordprocessing.TopBorder mtop = new DocumentFormat.OpenXml.Wordprocessing.TopBorder();
			mtop.Val = DocumentFormat.OpenXml.Wordprocessing.BorderValues.Single;
			mtop.Size = sp;
			DocumentFormat.OpenXml.Wordprocessing.BottomBorder mbottom = new DocumentFormat.OpenXml.Wordprocessing.BottomBorder();
			mbottom.Val = DocumentFormat.OpenXml.Wordprocessing.BorderValues.Single;
			mbottom.Size = sp;
			DocumentFormat.OpenXml.Wordprocessing.LeftBorder mleft = new DocumentFormat.OpenXml.Wordprocessing.LeftBorder();
			mleft.Val = DocumentFormat.OpenXml.Wordprocessing.BorderValues.Single;
			mleft.Size = sp;
			DocumentFormat.OpenXml.Wordprocessing.RightBorder mright = new DocumentFormat.OpenXml.Wordprocessing.RightBorder();
			mright.Val = DocumentFormat.OpenXml.Wordprocessing.BorderValues.Single;
			mright.Size = sp;
			DocumentFormat.OpenXml.Wordprocessing.InsideHorizontalBorder mih = new DocumentFormat.OpenXml.Wordprocessing.InsideHorizontalBorder();
			mih.Val = DocumentFormat.OpenXml.Wordprocessing.BorderValues.Single;
			mih.Size = sp;
			DocumentFormat.OpenXml.Wordprocessing.InsideVerticalBorder miv = new DocumentFormat.OpenXml.Wordprocessing.InsideVerticalBorder();
			miv.Val = DocumentFormat.OpenXml.Wordprocessing.BorderValues.Single;
			miv.Size = sp;
			DocumentFormat.OpenXml.Wordprocessing.TableBorders mb = new DocumentFormat.OpenXml.Wordprocessing.TableBorders(new DocumentFormat.OpenXml.OpenXmlElement[]
			{
				mtop,		
				mbottom,
				mleft,
				mright,
				mih,			
				miv
			});
			DocumentFormat.OpenXml.Wordprocessing.TableProperties tp = new DocumentFormat.OpenXml.Wordprocessing.TableProperties(new DocumentFormat.OpenXml.OpenXmlElement[]
			{
				tw
			});
			tp.Append(new DocumentFormat.OpenXml.OpenXmlElement[]
			{
				mb
			});
			DocumentFormat.OpenXml.Wordprocessing.TableLayout lay = new DocumentFormat.OpenXml.Wordprocessing.TableLayout();
			lay.Type = DocumentFormat.OpenXml.Wordprocessing.TableLayoutValues.Fixed;
			tp.Append(new DocumentFormat.OpenXml.OpenXmlElement[]
			{
				lay
			});
			t.AppendChild<DocumentFormat.OpenXml.Wordprocessing.TableProperties>(tp);
			DocumentFormat.OpenXml.Wordprocessing.TableRow tr;
			tr = new DocumentFormat.OpenXml.Wordprocessing.TableRow(new DocumentFormat.OpenXml.OpenXmlElement[]
			{
				CreateCantSplitRowProperties()
			});
			// Header cells are centred with KeepNext and have no cell properties.
			DocumentFormat.OpenXml.Wordprocessing.TableCell tc;
			tc = new DocumentFormat.OpenXml.Wordprocessing.TableCell();
			tc.Append(new DocumentFormat.OpenXml.OpenXmlElement[]
			{
				new DocumentFormat.OpenXml.Wordprocessing.Paragraph(new DocumentFormat.OpenXml.OpenXmlElement[]
				{
					ppCenterKn(),
					new DocumentFormat.OpenXml.Wordprocessing.Run(new DocumentFormat.OpenXml.OpenXmlElement[]
					{
						new DocumentFormat.OpenXml.Wordprocessing.Text("Запрос")
					})
				})
			});
			tr.Append(new DocumentFormat.OpenXml.OpenXmlElement[]
			{
				tc
			});
			tc = new DocumentFormat.OpenXml.Wordprocessing.TableCell();
			tc.Append(new DocumentFormat.OpenXml.OpenXmlElement[]
			{
				new DocumentFormat.OpenXml.Wordprocessing.Paragraph(new DocumentFormat.OpenXml.OpenXmlElement[]
				{
					ppCenterKn(),
					new DocumentFormat.OpenXml.Wordprocessing.Run(new DocumentFormat.OpenXml.OpenXmlElement[]
					{
						new DocumentFormat.OpenXml.Wordprocessing.Text("Найдено страниц")
					})
				})
			});
			tr.Append(new DocumentFormat.OpenXml.OpenXmlElement[]
			{
				tc
			});
			t.Append(new DocumentFormat.OpenXml.OpenXmlElement[]
			{
				tr
			});
			// Each tuple becomes one new row; tr and tc are reused as variables, but every pass
			// creates fresh elements.
			foreach (Tuple<string, string> item in sets)
			{
				tr = new DocumentFormat.OpenXml.Wordprocessing.TableRow(new DocumentFormat.OpenXml.OpenXmlElement[]
				{
					CreateCantSplitRowProperties()
				});
				tc = new DocumentFormat.OpenXml.Wordprocessing.TableCell();
				// The left cell gets left padding, and its properties are appended before the
				// paragraph because cell properties must be the cell's first child. Its paragraph
				// has no properties at all: it is left-aligned with default spacing and no
				// KeepNext.
				tc.Append(new DocumentFormat.OpenXml.OpenXmlElement[]
				{
					CreateLeftMarginCellProperties(),
					new DocumentFormat.OpenXml.Wordprocessing.Paragraph(new DocumentFormat.OpenXml.OpenXmlElement[]
					{
						new DocumentFormat.OpenXml.Wordprocessing.Run(new DocumentFormat.OpenXml.OpenXmlElement[]
						{
							new DocumentFormat.OpenXml.Wordprocessing.Text(item.Item1)
						})
					})
				});
				tr.Append(new DocumentFormat.OpenXml.OpenXmlElement[]
				{
					tc
				});
				// The right cell is centred with KeepNext, like the header cells.
				tc = new DocumentFormat.OpenXml.Wordprocessing.TableCell();
				tc.Append(new DocumentFormat.OpenXml.OpenXmlElement[]
				{
					new DocumentFormat.OpenXml.Wordprocessing.Paragraph(new DocumentFormat.OpenXml.OpenXmlElement[]
					{
						ppCenterKn(),
						new DocumentFormat.OpenXml.Wordprocessing.Run(new DocumentFormat.OpenXml.OpenXmlElement[]
						{
							new DocumentFormat.OpenXml.Wordprocessing.Text(item.Item2)
						})
					})
				});
				tr.Append(new DocumentFormat.OpenXml.OpenXmlElement[]
				{
					tc
				});
				// Each row is appended to t as soon as it is complete, so rows follow the list
				// order.
				t.Append(new DocumentFormat.OpenXml.OpenXmlElement[]
				{
					tr
				});
			}
			// The table is attached only after the header and all data rows are in place.
			body.Append(new DocumentFormat.OpenXml.OpenXmlElement[]
			{
				t
			});
		}
		/// <summary>
		/// Returns new run properties holding only a font size. x is in half-points, so runSize(48)
		/// gives 24 pt.
		/// </summary>
		public static DocumentFormat.OpenXml.Wordprocessing.RunProperties runSize(int x)
		{
			DocumentFormat.OpenXml.Wordprocessing.RunProperties rp;
			rp = new DocumentFormat.OpenXml.Wordprocessing.RunProperties();
			DocumentFormat.OpenXml.Wordprocessing.FontSize fs = new DocumentFormat.OpenXml.Wordprocessing.FontSize();
			fs.Val = x.ToString();
			rp.AppendChild<DocumentFormat.OpenXml.Wordprocessing.FontSize>(fs);
			return rp;
		}
		/// <summary>
		/// Appends a full-width table with a single row and one cell per tuple. Each cell shows
		/// Item1 in 24 pt text, followed directly by Item2 as a 24 pt subscript, so ("101", "2")
		/// renders as 101 with a lowered 2 after it. An empty list adds a table whose only row has
		/// no cells.
		/// </summary>
		public static void AddTask10Table(DocumentFormat.OpenXml.Wordprocessing.Body body, List<Tuple<string, string>> nums)
		{
			DocumentFormat.OpenXml.Wordprocessing.Table t = new DocumentFormat.OpenXml.Wordprocessing.Table();
			DocumentFormat.OpenXml.Wordprocessing.TableWidth tw = new DocumentFormat.OpenXml.Wordprocessing.TableWidth();
			tw.Width = "5000";
			tw.Type = DocumentFormat.OpenXml.Wordprocessing.TableWidthUnitValues.Pct;
			uint sp = 4U;
			DocumentFormat.OpenXml.Wordprocessing.TopBorder mtop = new DocumentFormat.OpenXml.Wordprocessing.TopBorder();
			mtop.Val = DocumentFormat.OpenXml.Wordprocessing.BorderValues.Single;
			mtop.Size = sp;
			DocumentFormat.OpenXml.Wordprocessing.BottomBorder mbottom = new DocumentFormat.OpenXml.Wordprocessing.BottomBorder();
			mbottom.Val = DocumentFormat.OpenXml.Wordprocessing.BorderValues.Single;
			mbottom.Size = sp;
			DocumentFormat.OpenXml.Wordprocessing.LeftBorder mleft = new DocumentFormat.OpenXml.Wordprocessing.LeftBorder();
			mleft.Val = DocumentFormat.OpenXml.Wordprocessing.BorderValues.Single;
			mleft.Size = sp;
			DocumentFormat.OpenXml.Wordprocessing.RightBorder mright = new DocumentFormat.OpenXml.Wordprocessing.RightBorder();
			mright.Val = DocumentFormat.OpenXml.Wordprocessing.BorderValues.Single;
			mright.Size = sp;
			DocumentFormat.OpenXml.Wordprocessing.InsideHorizontalBorder mih = new DocumentFormat.OpenXml.Wordprocessing.InsideHorizontalBorder();
			mih.Val = DocumentFormat.OpenXml.Wordprocessing.BorderValues.Single;
			mih.Size = sp;
			DocumentFormat.OpenXml.Wordprocessing.InsideVerticalBorder miv = new DocumentFormat.OpenXml.Wordprocessing.InsideVerticalBorder();
			miv.Val = DocumentFormat.OpenXml.Wordprocessing.BorderValues.Single;
			miv.Size = sp;
			DocumentFormat.OpenXml.Wordprocessing.TableBorders mb = new DocumentFormat.OpenXml.Wordprocessing.TableBorders(new DocumentFormat.OpenXml.OpenXmlElement[]
			{
				mtop,		
				mbottom,
				mleft,
				mright,
				mih,			
				miv
			});
			DocumentFormat.OpenXml.Wordprocessing.TableProperties tp = new DocumentFormat.OpenXml.Wordprocessing.TableProperties(new DocumentFormat.OpenXml.OpenXmlElement[]
			{
				tw
			});
			tp.Append(new DocumentFormat.OpenXml.OpenXmlElement[]
			{
				mb
			});
			DocumentFormat.OpenXml.Wordprocessing.TableLayout lay = new DocumentFormat.OpenXml.Wordprocessing.TableLayout();
			lay.Type = DocumentFormat.OpenXml.Wordprocessing.TableLayoutValues.Fixed;
			tp.Append(new DocumentFormat.OpenXml.OpenXmlElement[]
			{
				lay
			});
			t.AppendChild<DocumentFormat.OpenXml.Wordprocessing.TableProperties>(tp);
			DocumentFormat.OpenXml.Wordprocessing.TableRow tr;
			tr = new DocumentFormat.OpenXml.Wordprocessing.TableRow(new DocumentFormat.OpenXml.OpenXmlElement[]
			{
				CreateCantSplitRowProperties()
			});
			// Every cell goes into the one row tr; cells carry no width properties.
			foreach (Tuple<string, string> item in nums)
			{
				DocumentFormat.OpenXml.Wordprocessing.TableCell tc = new DocumentFormat.OpenXml.Wordprocessing.TableCell();
				DocumentFormat.OpenXml.Wordprocessing.Run r1 = new DocumentFormat.OpenXml.Wordprocessing.Run(new DocumentFormat.OpenXml.OpenXmlElement[]
				{
					new DocumentFormat.OpenXml.Wordprocessing.Text(item.Item1)
				})
				{
					// RunProperties is set through the typed property after the Text was passed
					// in, and the setter places it ahead of the text as the run's first child.
					RunProperties = runSize(48)
				};
				DocumentFormat.OpenXml.Wordprocessing.Run r2 = new DocumentFormat.OpenXml.Wordprocessing.Run(new DocumentFormat.OpenXml.OpenXmlElement[]
				{
					new DocumentFormat.OpenXml.Wordprocessing.Text(item.Item2)
				});
				// The second run builds its own properties: subscript alignment plus the same 48
				// half-point size as the first run, written out directly rather than through
				// runSize.
				DocumentFormat.OpenXml.Wordprocessing.RunProperties rp = new DocumentFormat.OpenXml.Wordprocessing.RunProperties();
				DocumentFormat.OpenXml.Wordprocessing.VerticalTextAlignment vert = new DocumentFormat.OpenXml.Wordprocessing.VerticalTextAlignment();
				vert.Val = DocumentFormat.OpenXml.Wordprocessing.VerticalPositionValues.Subscript;
				rp.VerticalTextAlignment = vert;
				DocumentFormat.OpenXml.Wordprocessing.FontSize fs = new DocumentFormat.OpenXml.Wordprocessing.FontSize();
				fs.Val = "48";
				rp.AppendChild<DocumentFormat.OpenXml.Wordprocessing.FontSize>(fs);
				r2.RunProperties = rp;
				// Both runs go into one centred KeepNext paragraph, r1 before r2, so the subscript
				// follows the main text with no space between them.
				DocumentFormat.OpenXml.Wordprocessing.Paragraph p = new DocumentFormat.OpenXml.Wordprocessing.Paragraph(new DocumentFormat.OpenXml.OpenXmlElement[]
				{
					ppCenterKn(),
					r1
				});
				p.Append(new DocumentFormat.OpenXml.OpenXmlElement[]
				{
					r2
				});
				tc.Append(new DocumentFormat.OpenXml.OpenXmlElement[]
				{
					p
				});
				tr.Append(new DocumentFormat.OpenXml.OpenXmlElement[]
				{
					tc
				});
			}
			// The single row is added once all its cells are in place; then the table goes to the
			// end of body.
			t.Append(new DocumentFormat.OpenXml.OpenXmlElement[]
			{
				tr
			});
			body.Append(new DocumentFormat.OpenXml.OpenXmlElement[]
			{
				t
			});
		}
	}
}
