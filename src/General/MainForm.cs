/*
 * Builds a Word exam document from the form's settings. On load, the target folder defaults to the
 * desktop, and the browse button can replace it. A save click reads one count per task type and
 * the number of variants, and asks each generator for variants × count tasks in one flat list. It
 * then writes each variant's tasks in the fixed order 01–08, 10, adds a page break after each
 * variant, and finishes with an answers table that has one row per variant. The body loop and the
 * answers loop both rely on the same index layout, where variant i, task j sits at i*count+j. Each
 * task type returns a tuple whose items hold different parts, so the item used for the answer
 * differs by type.
 */
namespace MainUnit
{
    using System;
    using System.Linq;
    using System.IO;
    using PABCSystem;
    using System.Windows.Forms;
    using System.Drawing;
    using WordHelpers = MainUnit_implementation______.MainUnit_implementation______;
    
    public partial class MainForm : Form
    {
        /// <summary>
        /// InitializeComponent creates the controls and wires the Load and Click handlers, so it
        /// must run before any handler reads a control.
        /// </summary>
        public MainForm()
        {
            InitializeComponent();
        }
        
        void browseSaveFolder_Click(object sender, EventArgs e)
        {
            // The dialog opens at whatever path the folder box currently holds, which after load
            // is the desktop.
            var browser = new FolderBrowserDialog() {SelectedPath=SaveFolder.Text, Description="Выберите папку", ShowNewFolderButton=true};
            // Only an OK result changes the folder box, so cancelling keeps the previous folder.
            if (browser.ShowDialog().Equals(DialogResult.OK))
            {
                SaveFolder.Text = browser.SelectedPath;
            }
        }
        void MainForm_Load(object sender, EventArgs e)
        {   
            // This is the desktop of the current user. The box stays editable, and its text is
            // later passed unchanged to Path.Combine.
            var desktopPath = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
            SaveFolder.Text = desktopPath;
        }

        #region Получить вариант
        /// <summary>
        /// All tasks are generated before the file is created, so a generator exception stops the
        /// method before any file exists. Exceptions are not caught in this method apart from the
        /// extension check.
        /// </summary>
        void Save_Click(object sender, EventArgs e)
        {
            #region Генерация заданий в варианте
            // The NumericUpDown values are decimals, and the casts truncate them. The designer
            // sets no Minimum or Maximum, so the default range of 0 to 100 applies. With 0
            // variants, no variant pages are written and the answers table has only its header
            // row.
            var varsCount = (int)this.varsCount.Value;

            var t01Count = (int)task01Count.Value;
            // The list for each type is laid out variant by variant. For example, with 3 variants
            // and 2 tasks of type 01, 6 tasks are requested, and the second task of the second
            // variant is at index 1*2+1 = 3.
            var totalTask01 = varsCount * t01Count;
            // For types 01, 03 and 05, Item1 is the question text and Item2 is the answer shown in
            // the answers table.
            var t01_tasks = Annotations.TaskGenerator.GenerateTasksOge01(totalTask01);

            var t02Count = (int)task02Count.Value;
            var totalTask02 = varsCount * t02Count;
            // For type 02, Item1 is the question text, Item2 feeds AddTask02Table, Item3 is a
            // closing paragraph and Item4 is the answer.
            var t02_tasks = OgeTasks.TaskGenerator.GenerateTasksOge02(totalTask02);

            var t03Count = (int)task03Count.Value;
            var totalTask03 = varsCount * t03Count;
            var t03_tasks = Oge03Tasks.Oge03TaskGenerator.GenerateTasksOge03(totalTask03);

            var t04Count = (int)task04Count.Value;
            var totalTask04 = varsCount * t04Count;
            // For type 04, Item2 feeds AddTask04Table and Item3 is the answer.
            var t04_tasks = Oge04Graphs.Oge04TaskGenerator.GenerateTasksOge04(totalTask04);

            var t05Count = (int)task05Count.Value;
            var totalTask05 = varsCount * t05Count;
            var t05_tasks = Task05Generators.Task05Generator.GenerateTasksOge05(totalTask05);

            var t06Count = (int)task06Count.Value;
            var totalTask06 = varsCount * t06Count;
            // For type 06, Item1 is a single lead paragraph, Item2 feeds AddTask06Table, Item3 is
            // the remaining text and Item4 is the answer.
            var t06_tasks = Task06Generators.Task06Generator.GenerateTasksOge06(totalTask06);

            var t07Count = (int)task07Count.Value;
            var totalTask07 = varsCount * t07Count;
            // For type 07, Item1 must split into at least three lines, Item2 feeds AddTask07Table
            // and Item3 is the answer.
            var t07_tasks = Task07Generators.Task07Generator.GenerateTasksOge07(totalTask07);

            var t08Count = (int)task08Count.Value;
            var totalTask08 = varsCount * t08Count;
            // For type 08, Item1 must split into at least two lines, Item2 feeds the table, Item3
            // is the closing paragraph and Item4 is the answer.
            var t08_tasks = SearchQueryTasks.SearchQueryTaskGenerator.GenerateTasksOge08(totalTask08);
            
            var t10Count = (int)task10Count.Value;
            var totalTask10 = varsCount * t10Count;
            // For type 10, Item2 feeds the table, Item1 holds one or two lines of text and Item3
            // is the answer.
            var t10_tasks = oge10.Task10Generator.GenerateTasksOge10(totalTask10);
            #endregion
            
            var saveFolder = SaveFolder.Text;
            // With an empty character array, TrimEnd removes trailing white space, so "test.docx "
            // still matches the extension check.
            var saveFilename = SaveFilename.Text.TrimEnd(new char[] {});
            
            // Если длина не позволяет выполнить проверку
            // Вызывается ошибка «Index and length must refer to a location within the string.»
            var checkExtension = "";
            try
            {
            	// The result is lowercased, so a name ending in ".DOCX" counts as already having
            	// the extension. Any exception from the slice leaves checkExtension empty.
            	checkExtension = PABCSystem_implementation______.PABCSystem_implementation______.SystemSlice(saveFilename, 0, saveFilename.Length-4, saveFilename.Length+1, 1).ToLower();
            }
            catch (Exception)
            {
            	checkExtension = "";
            }
			
            // Если расширения .docx нету, то добавить
            if (checkExtension != ".docx") saveFilename += ".docx";
            // The normalized name is written back to the box, so the user sees it. For example,
            // "test" becomes "test.docx", and a second click keeps "test.docx" without adding
            // another extension.
            SaveFilename.Text = saveFilename;
            
            // Создание файла и сохранение по указанному пути
            var filename = SaveFilename.Text;
            // Path.Combine drops the folder if the file name is itself a rooted path.
            var fullpath = Path.Combine(saveFolder, filename);
            // The package stays open until Dispose at the end of this method, which writes the
            // parts to the file.
            var wordDocument = DocumentFormat.OpenXml.Packaging.WordprocessingDocument.Create(fullpath, DocumentFormat.OpenXml.WordprocessingDocumentType.Document);

            // The main part must exist before its Document can be set, and every paragraph and
            // table below goes into this single Body.
            var mainPart = wordDocument.AddMainDocumentPart();
            mainPart.Document = new DocumentFormat.OpenXml.Wordprocessing.Document();
            var body = mainPart.Document.AppendChild(new DocumentFormat.OpenXml.Wordprocessing.Body());

            #region Поля по горизонтали и вертикали
            // 2cm = 1134
            // 1cm = 567
            // 0.5cm = 283.5
            DocumentFormat.OpenXml.UInt32Value horizontalMargin = 567;
            // The values are in twentieths of a point, so the vertical margins match the 1 cm
            // horizontal ones. Header, footer and gutter distances are set to zero.
            DocumentFormat.OpenXml.UInt32Value noMargin = 0;
            
            // Поля страницы задаются в объекте SectionProperties
            var sectPr = new DocumentFormat.OpenXml.Wordprocessing.SectionProperties();
            var pgMar = new DocumentFormat.OpenXml.Wordprocessing.PageMargin();
            pgMar.Left = horizontalMargin;
            pgMar.Right = horizontalMargin;
            pgMar.Top = 567;
            pgMar.Bottom = 567;
            pgMar.Header = noMargin;
            pgMar.Footer = noMargin;
            pgMar.Gutter = noMargin;
            // The section properties are only built here. They are appended to the body after the
            // answers table.
            sectPr.Append(pgMar);
            #endregion 
            
            #region Таблица с заданиями
            // The index i is zero-based, so the heading shows i+1 and the task index is i*count+j.
            for (int i = 0; i <= varsCount-1; i++)
            {
                // The number restarts for each variant and runs across all types. For example,
                // with counts 01=2 and 02=1, the type 02 task is headed "№ 3 (02)". The answers
                // header counts in the same way.
                var taskNum = 1; // запомнить номер задачи
                WordHelpers.AddPara(body, $"Вариант № {i+1}", 36, true, "", false);

                if (t01Count>0) // если задание 01 включено в вариант
                {
                    //Выводить задания текущего варианта подряд, с номером вперед 
                	for (int j = 0; j <= t01Count-1; j++)
                    {
                    	WordHelpers.AddPara(body, $"Задание № {taskNum} (01)", 32, true, "", true);
                        // Splitting on '\n' gives one paragraph per line of the question. A '\r'
                        // before each '\n' would stay at the end of its line.
                        foreach (var ln in t01_tasks[i*t01Count+j].Item1.Split('\n')) WordHelpers.AddPara(body, ln, 28, false, "both", false);
                        taskNum += 1;
                    }
                }

                if (t02Count>0) // если задание 02 включено в вариант
                {
                    //Выводить задания текущего варианта подряд, с номером вперед 
                	for (int j = 0; j <= t02Count-1; j++)
                    {
                    	WordHelpers.AddPara(body, $"Задание № {taskNum} (02)", 32, true, "", true);
                        foreach (var ln in t02_tasks[i*t02Count+j].Item1.Split('\n')) WordHelpers.AddPara(body, ln, 28, false, "both", false);
                        // The table goes between the question lines and the closing paragraph in
                        // Item3.
                        WordHelpers.AddTask02Table(body, t02_tasks[i*t02Count+j].Item2);
                        WordHelpers.AddPara(body, t02_tasks[i*t02Count+j].Item3, 28, false, "both", true);
                        taskNum += 1;
                    }
                }

                if (t03Count>0) // если задание 03 включено в вариант
                {
                    //Выводить задания текущего варианта подряд, с номером вперед 
                	for (int j = 0; j <= t03Count-1; j++)
                    {
                    	WordHelpers.AddPara(body, $"Задание № {taskNum} (03)", 32, true, "", true);
                        foreach (var ln in t03_tasks[i*t03Count+j].Item1.Split('\n')) WordHelpers.AddPara(body, ln, 28, false, "both", false);
                        taskNum += 1;
                    }
                }

                if (t04Count>0) // если задание 04 включено в вариант
                {
                    // Выводить задания текущего варианта подряд, с номером вперед
                    for (int j = 0; j <= t04Count-1; j++)
                    {
                    	WordHelpers.AddPara(body, $"Задание № {taskNum} (04)", 32, true, "", true);
                        // Unlike the other types, each line of a type 04 question is added with
                        // the last argument set to true.
                        foreach (var ln in t04_tasks[i*t04Count+j].Item1.Split('\n')) WordHelpers.AddPara(body, ln, 28, false, "both", true);
                        var isDict = t04_tasks[i*t04Count+j].Item2;
                        WordHelpers.AddTask04Table(body, isDict);
                        taskNum += 1;
                    }
                }
                
                if (t05Count>0) // если задание 05 включено в вариант
                {
                    // Выводить задания текущего варианта подряд, с номером вперед
                    for (int j = 0; j <= t05Count-1; j++)
                    {
                    	WordHelpers.AddPara(body, $"Задание № {taskNum} (05)", 32, true, "", true);
                        foreach (var ln in t05_tasks[i*t05Count+j].Item1.Split('\n')) WordHelpers.AddPara(body, ln, 28, false, "both", false);
                        taskNum += 1;
                    }
                }
                
                if (t06Count>0) // если задание 06 включено в вариант
                {
                    // Выводить задания текущего варианта подряд, с номером вперед
                    for (int j = 0; j <= t06Count-1; j++)
                    {
                    	WordHelpers.AddPara(body, $"Задание № {taskNum} (06)", 32, true, "", true);
                        // The type 06 lead text is added as one paragraph without splitting, and
                        // only Item3 is split into lines.
                        WordHelpers.AddPara(body, t06_tasks[i*t06Count+j].Item1, 28, false, "both", true);
                        WordHelpers.AddTask06Table(body, t06_tasks[i*t06Count+j].Item2);
                        foreach (var ln in t06_tasks[i*t06Count+j].Item3.Split('\n')) WordHelpers.AddPara(body, ln, 28, false, "both", false);
                        taskNum += 1;
                    }
                }
				
			    if (t07Count>0) // если задание 07 включено в вариант
                {
                    //Выводить задания текущего варианта подряд, с номером вперед 
                	for (int j = 0; j <= t07Count-1; j++)
                    {
                    	WordHelpers.AddPara(body, $"Задание № {taskNum} (07)", 32, true, "", true);
                        // Indices 0, 1 and 2 are read directly, so a type 07 text with fewer than
                        // three lines throws, and any lines after the third are ignored.
                        var task = t07_tasks[i*t07Count+j].Item1.Split('\n');
                        WordHelpers.AddPara(body, task[0], 28, false, "both", false);
                        WordHelpers.AddPara(body, task[1], 28, false, "", false);
                        WordHelpers.AddTask07Table(body, t07_tasks[i*t07Count+j].Item2);
                        WordHelpers.AddPara(body, task[2], 28, false, "", false);
                        taskNum += 1;
                    }
                }
                
                if (t08Count>0) // если задание 08 включено в вариант
                {
                    //Выводить задания текущего варианта подряд, с номером вперед 
                	for (int j = 0; j <= t08Count-1; j++)
                    {
                    	WordHelpers.AddPara(body, $"Задание № {taskNum} (08)", 32, true, "", true);
                        // Only the first two lines are used. A type 08 text with a single line
                        // throws at task[1].
                        var task = t08_tasks[i*t08Count+j].Item1.Split('\n');
                        WordHelpers.AddPara(body, task[0], 28, false, "both", false);
                        WordHelpers.AddPara(body, task[1], 28, false, "", false);
                        WordHelpers.AddTask08Table(body, t08_tasks[i*t08Count+j].Item2);
                        WordHelpers.AddPara(body, t08_tasks[i*t08Count+j].Item3, 28, false, "", false);
                        taskNum += 1;
                    }
                }
                
                if (t10Count>0) // если задание 10 включено в вариант
                {
                    //Выводить задания текущего варианта подряд, с номером вперед 
                	for (int j = 0; j <= t10Count-1; j++)
                    {
                    	WordHelpers.AddPara(body, $"Задание № {taskNum} (10)", 32, true, "", true);
                        // For type 10 the table comes before the text. The second line is
                        // optional, guarded by the Count check, and lines beyond it are dropped.
                        WordHelpers.AddTask10Table(body, t10_tasks[i*t10Count+j].Item2);
                        var txt = t10_tasks[i*t10Count+j].Item1.Split('\n');
                        WordHelpers.AddPara(body, txt[0], 28, false, "both", false);
                        if (txt.Count() > 1) WordHelpers.AddPara(body, txt[1], 28, false, "", false);
                        taskNum += 1;
                    }
                }
    			
                // A page break follows each variant, including the last, so the answers title
                // starts on a new page.
                var paragraph = body.AppendChild(new DocumentFormat.OpenXml.Wordprocessing.Paragraph());
                var run = paragraph.AppendChild(new DocumentFormat.OpenXml.Wordprocessing.Run());
                var br = new DocumentFormat.OpenXml.Wordprocessing.Break();
                br.Type = DocumentFormat.OpenXml.Wordprocessing.BreakValues.Page; 
                run.AppendChild(br);
            }
            #endregion

            #region Таблица с ответами
            // Таблица с ответами
            WordHelpers.AddPara(body, "ОТВЕТЫ", 40, true, "center", false);
            // A width of 5000 in Pct units means fiftieths of a percent, so 5000/50 = 100%.
            var table = new DocumentFormat.OpenXml.Wordprocessing.Table();
            var widthTbl = new DocumentFormat.OpenXml.Wordprocessing.TableWidth() { Width = "5000", Type = DocumentFormat.OpenXml.Wordprocessing.TableWidthUnitValues.Pct }; // во всю ширину
	        // Border sizes are in eighths of a point, so 4 gives half-point lines.
	        uint sz = 4; // толщина границ таблицы
	        var tableProp = new DocumentFormat.OpenXml.Wordprocessing.TableProperties(widthTbl);
	        tableProp.Append(new DocumentFormat.OpenXml.Wordprocessing.TableBorders(new DocumentFormat.OpenXml.Wordprocessing.TopBorder() { Val = DocumentFormat.OpenXml.Wordprocessing.BorderValues.Single, Size = sz }, new DocumentFormat.OpenXml.Wordprocessing.BottomBorder() { Val = DocumentFormat.OpenXml.Wordprocessing.BorderValues.Single, Size = sz }, new DocumentFormat.OpenXml.Wordprocessing.LeftBorder() { Val = DocumentFormat.OpenXml.Wordprocessing.BorderValues.Single, Size = sz }, new DocumentFormat.OpenXml.Wordprocessing.RightBorder() { Val = DocumentFormat.OpenXml.Wordprocessing.BorderValues.Single, Size = sz }, new DocumentFormat.OpenXml.Wordprocessing.InsideHorizontalBorder() { Val = DocumentFormat.OpenXml.Wordprocessing.BorderValues.Single, Size = sz }, new DocumentFormat.OpenXml.Wordprocessing.InsideVerticalBorder() { Val = DocumentFormat.OpenXml.Wordprocessing.BorderValues.Single, Size = sz }));
	        table.AppendChild(tableProp);                 
            var row = new DocumentFormat.OpenXml.Wordprocessing.TableRow();
            // The header row has one label cell, then one column per task slot, in the same type
            // order as the variant body.
            row.Append(new DocumentFormat.OpenXml.Wordprocessing.TableCell(new DocumentFormat.OpenXml.Wordprocessing.Paragraph(WordHelpers.ppCenter(), new DocumentFormat.OpenXml.Wordprocessing.Run(new DocumentFormat.OpenXml.Wordprocessing.Text("Вариант"))))); 
            
            // This counter follows the same sequence as taskNum, so each header "№ k (NN)" matches
            // the task heading with the same number.
            var taskCount = 1;
            
            for (int j = 1; j <= t01Count; j++)
            {
                var cell = new DocumentFormat.OpenXml.Wordprocessing.TableCell(new DocumentFormat.OpenXml.Wordprocessing.Paragraph(WordHelpers.ppCenter(), new DocumentFormat.OpenXml.Wordprocessing.Run(new DocumentFormat.OpenXml.Wordprocessing.Text($"№ {taskCount} (01)"))));
                row.Append(cell);
                taskCount += 1;
            }

            for (int j = 1; j <= t02Count; j++)
            {
                var cell = new DocumentFormat.OpenXml.Wordprocessing.TableCell(new DocumentFormat.OpenXml.Wordprocessing.Paragraph(WordHelpers.ppCenter(), new DocumentFormat.OpenXml.Wordprocessing.Run(new DocumentFormat.OpenXml.Wordprocessing.Text($"№ {taskCount} (02)"))));
                row.Append(cell);
                taskCount += 1;
            }
            
            for (int j = 1; j <= t03Count; j++)
            {
                var cell = new DocumentFormat.OpenXml.Wordprocessing.TableCell(new DocumentFormat.OpenXml.Wordprocessing.Paragraph(WordHelpers.ppCenter(), new DocumentFormat.OpenXml.Wordprocessing.Run(new DocumentFormat.OpenXml.Wordprocessing.Text($"№ {taskCount} (03)"))));
                row.Append(cell);
                taskCount += 1;
            }
            
            for (int j = 1; j <= t04Count; j++)
            {
                var cell = new DocumentFormat.OpenXml.Wordprocessing.TableCell(new DocumentFormat.OpenXml.Wordprocessing.Paragraph(WordHelpers.ppCenter(), new DocumentFormat.OpenXml.Wordprocessing.Run(new DocumentFormat.OpenXml.Wordprocessing.Text($"№ {taskCount} (04)"))));
                row.Append(cell);
                taskCount += 1;
            }
            
            for (int j = 1; j <= t05Count; j++)
            {
                var cell = new DocumentFormat.OpenXml.Wordprocessing.TableCell(new DocumentFormat.OpenXml.Wordprocessing.Paragraph(WordHelpers.ppCenter(), new DocumentFormat.OpenXml.Wordprocessing.Run(new DocumentFormat.OpenXml.Wordprocessing.Text($"№ {taskCount} (05)"))));
                row.Append(cell);
                taskCount += 1;
            }
            
            for (int j = 1; j <= t06Count; j++)
            {
                var cell = new DocumentFormat.OpenXml.Wordprocessing.TableCell(new DocumentFormat.OpenXml.Wordprocessing.Paragraph(WordHelpers.ppCenter(), new DocumentFormat.OpenXml.Wordprocessing.Run(new DocumentFormat.OpenXml.Wordprocessing.Text($"№ {taskCount} (06)"))));
                row.Append(cell);
                taskCount += 1;
            }
            
            for (int j = 1; j <= t07Count; j++)
            {
                var cell = new DocumentFormat.OpenXml.Wordprocessing.TableCell(new DocumentFormat.OpenXml.Wordprocessing.Paragraph(WordHelpers.ppCenter(), new DocumentFormat.OpenXml.Wordprocessing.Run(new DocumentFormat.OpenXml.Wordprocessing.Text($"№ {taskCount} (07)"))));
                row.Append(cell);
                taskCount += 1;
            }
            
            for (int j = 1; j <= t08Count; j++)
            {
                var cell = new DocumentFormat.OpenXml.Wordprocessing.TableCell(new DocumentFormat.OpenXml.Wordprocessing.Paragraph(WordHelpers.ppCenter(), new DocumentFormat.OpenXml.Wordprocessing.Run(new DocumentFormat.OpenXml.Wordprocessing.Text($"№ {taskCount} (08)"))));
                row.Append(cell);
                taskCount += 1;
            }
            
            for (int j = 1; j <= t10Count; j++)
            {
                var cell = new DocumentFormat.OpenXml.Wordprocessing.TableCell(new DocumentFormat.OpenXml.Wordprocessing.Paragraph(WordHelpers.ppCenter(), new DocumentFormat.OpenXml.Wordprocessing.Run(new DocumentFormat.OpenXml.Wordprocessing.Text($"№ {taskCount} (10)"))));
                row.Append(cell);
                taskCount += 1;
            }

            table.Append(row);

            // Here i is one-based, so (i-1)*count+j points to the same task as i*count+j in the
            // zero-based body loop. For example, the row for variant 2 with count 2 reads indices
            // 2 and 3.
            for (int i = 1; i <= varsCount; i++)
            {
                var rw = new DocumentFormat.OpenXml.Wordprocessing.TableRow();
                rw.Append(new DocumentFormat.OpenXml.Wordprocessing.TableCell(new DocumentFormat.OpenXml.Wordprocessing.Paragraph(WordHelpers.ppCenter(), new DocumentFormat.OpenXml.Wordprocessing.Run(new DocumentFormat.OpenXml.Wordprocessing.Text(i.ToString()))))); 
                
                for (int j = 0; j <= t01Count-1; j++) 
                {
                    // Answer cells take their properties from CreateLeftMarginCellProperties,
                    // while the header and variant-number cells use ppCenter paragraph properties.
                    rw.Append(new DocumentFormat.OpenXml.Wordprocessing.TableCell(WordHelpers.CreateLeftMarginCellProperties(), new DocumentFormat.OpenXml.Wordprocessing.Paragraph(new DocumentFormat.OpenXml.Wordprocessing.Run(new DocumentFormat.OpenXml.Wordprocessing.Text(t01_tasks[((i-1)*t01Count)+j].Item2)))));
                }

                for (int j = 0; j <= t02Count-1; j++) 
                {
                    rw.Append(new DocumentFormat.OpenXml.Wordprocessing.TableCell(WordHelpers.CreateLeftMarginCellProperties(), new DocumentFormat.OpenXml.Wordprocessing.Paragraph(new DocumentFormat.OpenXml.Wordprocessing.Run(new DocumentFormat.OpenXml.Wordprocessing.Text(t02_tasks[((i-1)*t02Count)+j].Item4)))));
                }

                for (int j = 0; j <= t03Count-1; j++) 
                {
                    rw.Append(new DocumentFormat.OpenXml.Wordprocessing.TableCell(WordHelpers.CreateLeftMarginCellProperties(), new DocumentFormat.OpenXml.Wordprocessing.Paragraph(new DocumentFormat.OpenXml.Wordprocessing.Run(new DocumentFormat.OpenXml.Wordprocessing.Text(t03_tasks[((i-1)*t03Count)+j].Item2)))));
                }
                
                for (int j = 0; j <= t04Count-1; j++) 
                {
                    rw.Append(new DocumentFormat.OpenXml.Wordprocessing.TableCell(WordHelpers.CreateLeftMarginCellProperties(), new DocumentFormat.OpenXml.Wordprocessing.Paragraph(new DocumentFormat.OpenXml.Wordprocessing.Run(new DocumentFormat.OpenXml.Wordprocessing.Text(t04_tasks[((i-1)*t04Count)+j].Item3)))));
                }
                
                for (int j = 0; j <= t05Count-1; j++) 
                {
                    rw.Append(new DocumentFormat.OpenXml.Wordprocessing.TableCell(WordHelpers.CreateLeftMarginCellProperties(), new DocumentFormat.OpenXml.Wordprocessing.Paragraph(new DocumentFormat.OpenXml.Wordprocessing.Run(new DocumentFormat.OpenXml.Wordprocessing.Text(t05_tasks[((i-1)*t05Count)+j].Item2)))));
                }
                
                for (int j = 0; j <= t06Count-1; j++) 
                {
                    // For types 06, 07, 08 and 10, the answer item is converted with ToString
                    // before it goes into the cell.
                    rw.Append(new DocumentFormat.OpenXml.Wordprocessing.TableCell(WordHelpers.CreateLeftMarginCellProperties(), new DocumentFormat.OpenXml.Wordprocessing.Paragraph(new DocumentFormat.OpenXml.Wordprocessing.Run(new DocumentFormat.OpenXml.Wordprocessing.Text(t06_tasks[((i-1)*t06Count)+j].Item4.ToString())))));
                }
                
                for (int j = 0; j <= t07Count-1; j++) 
                {
                    rw.Append(new DocumentFormat.OpenXml.Wordprocessing.TableCell(WordHelpers.CreateLeftMarginCellProperties(), new DocumentFormat.OpenXml.Wordprocessing.Paragraph(new DocumentFormat.OpenXml.Wordprocessing.Run(new DocumentFormat.OpenXml.Wordprocessing.Text(t07_tasks[((i-1)*t07Count)+j].Item3.ToString())))));
                }
                
                for (int j = 0; j <= t08Count-1; j++) 
                {
                    rw.Append(new DocumentFormat.OpenXml.Wordprocessing.TableCell(WordHelpers.CreateLeftMarginCellProperties(), new DocumentFormat.OpenXml.Wordprocessing.Paragraph(new DocumentFormat.OpenXml.Wordprocessing.Run(new DocumentFormat.OpenXml.Wordprocessing.Text(t08_tasks[((i-1)*t08Count)+j].Item4.ToString())))));
                }
                
                for (int j = 0; j <= t10Count-1; j++) 
                {
                    rw.Append(new DocumentFormat.OpenXml.Wordprocessing.TableCell(WordHelpers.CreateLeftMarginCellProperties(), new DocumentFormat.OpenXml.Wordprocessing.Paragraph(new DocumentFormat.OpenXml.Wordprocessing.Run(new DocumentFormat.OpenXml.Wordprocessing.Text(t10_tasks[((i-1)*t10Count)+j].Item3.ToString())))));
                }

                table.Append(rw);
            }
    		
    		// The answers table is appended after all variant pages and before the section
    		// properties.
    		body.Append(table); //Добавить таблицу в DOCX
            body.Append(sectPr); // SectionProperties должен быть последним элементом тела документа
            #endregion
            
            // Dispose saves the package to the file and closes it. Until this call the document on
            // disk is incomplete.
            wordDocument.Dispose();
        }
        #endregion
        
        /// <summary>
        /// This sets each of the nine task count boxes to 1 and leaves the variant count unchanged.
        /// </summary>
        void all1_Click(object sender, EventArgs e)
        {
            var n = 1;
            task01Count.Value = n;
            task02Count.Value = n;
            task03Count.Value = n;
            task04Count.Value = n;
            task05Count.Value = n;
            task06Count.Value = n;
            task07Count.Value = n;
            task08Count.Value = n;
            task10Count.Value = n;
        }
    }
}
