/*
 * Drives the main window through its named controls as a user would, saving variants into a new
 * temporary folder and opening the resulting .docx with the Open XML SDK to check its layout. The
 * assembly attribute makes the tests run one at a time.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DocumentFormat.OpenXml.Packaging;
using Word = DocumentFormat.OpenXml.Wordprocessing;
using MainUnit;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class MainFormTests
{
    /// <summary>
    /// The order of these kinds must match the order of the counter values passed to Save.
    /// </summary>
    static readonly string[] TaskKinds = { "01", "02", "03", "04", "05", "06", "07", "08", "10" };

    /// <summary>
    /// Single throws when a name matches no control or several controls, so renaming a control
    /// fails the test.
    /// </summary>
    static T Find<T>(Form form, string name) where T : Control => (T)form.Controls.Find(name, true).Single();

    // Sets the counters, the folder and the file name as a user does, then clicks "Сохранить".
    static string Save(string fileName, int variants, params int[] taskCounts)
    {
        var folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
        using (var form = new MainForm())
        {
            form.Show();
            Find<NumericUpDown>(form, "varsCount").Value = variants;
            for (var i = 0; i < TaskKinds.Length; i++)
                Find<NumericUpDown>(form, $"task{TaskKinds[i]}Count").Value = taskCounts[i];
            Find<TextBox>(form, "SaveFolder").Text = folder;
            Find<TextBox>(form, "SaveFilename").Text = fileName;
            Find<Button>(form, "Save").PerformClick();
            // The name is read back after the click, so the returned path includes any extension
            // the click added.
            return Path.Combine(folder, Find<TextBox>(form, "SaveFilename").Text);
        }
    }

    [Fact]
    public void SaveWritesEveryVariantWithItsTasksAndTheAnswersTable()
    {
        // Two variants with every counter at 1 except task 07 at 2 give ten tasks per variant.
        var path = Save("варианты", 2, 1, 1, 1, 1, 1, 1, 2, 1, 1);

        Assert.EndsWith("варианты.docx", path);
        using (var doc = WordprocessingDocument.Open(path, false))
        {
            var body = doc.MainDocumentPart.Document.Body;
            Assert.IsType<Word.SectionProperties>(body.LastChild);
            // Each table cell may hold a TableCellProperties element only as its first child, and
            // only one.
            Assert.All(body.Descendants<Word.TableCell>(), c => Assert.Empty(c.Elements<Word.TableCellProperties>().Skip(c.FirstChild is Word.TableCellProperties ? 1 : 0)));
            var texts = body.Elements<Word.Paragraph>().Select(p => p.InnerText).ToList();
            // Kind 07 appears twice because its counter is 2, and headings are numbered 1 to 10
            // within each variant.
            var kinds = new[] { "01", "02", "03", "04", "05", "06", "07", "07", "08", "10" };
            var headings = kinds.Select((k, i) => $"Задание № {i + 1} ({k})").ToList();
            Assert.Equal(new[] { "Вариант № 1", "Вариант № 2" }, texts.Where(t => t.StartsWith("Вариант №")));
            Assert.Equal(headings.Concat(headings), texts.Where(t => t.StartsWith("Задание №")));

            // The last paragraph is the answers heading; the answers table that follows is not a
            // paragraph.
            Assert.Equal("ОТВЕТЫ", texts[texts.Count - 1]);
            var rows = body.Elements<Word.Table>().Last().Elements<Word.TableRow>().Select(r => r.Elements<Word.TableCell>().Select(c => c.InnerText).ToList()).ToList();
            Assert.Equal(new[] { "Вариант" }.Concat(kinds.Select((k, i) => $"№ {i + 1} ({k})")), rows[0]);
            Assert.Equal(new[] { "1", "2" }, rows.Skip(1).Select(r => r[0]));
            // Each variant row holds its number plus ten answers, giving 11 non-empty cells.
            Assert.All(rows.Skip(1), r => Assert.Equal(11, r.Count(c => c != "")));
        }
    }

    [Theory]
    [InlineData("В", "В.docx")]                // shorter than the extension: the check fails, ".docx" is added
    [InlineData("Итог.DOCX", "Итог.DOCX")]     // the extension is already there
    public void SaveAddsTheExtensionOnlyWhenItIsMissing(string fileName, string saved)
    {
        // Only one task 10 is requested, keeping the file small.
        var path = Save(fileName, 1, 0, 0, 0, 0, 0, 0, 0, 0, 1);

        Assert.Equal(saved, Path.GetFileName(path));
        Assert.True(File.Exists(path));
    }

    [Fact]
    public void FillAllOneSetsEveryCounterToOne()
    {
        using (var form = new MainForm())
        {
            form.Show();
            Find<Button>(form, "all1").PerformClick();
            // The counters are read after the click, and every one of them must be 1.
            Assert.All(TaskKinds, k => Assert.Equal(1, Find<NumericUpDown>(form, $"task{k}Count").Value));
        }
    }
}
