namespace MainUnit
{
    partial class MainForm
    {
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.NumericUpDown task03Count;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown task02Count;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown task01Count;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.NumericUpDown varsCount;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.TextBox SaveFilename;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button browseSaveFolder;
        private System.Windows.Forms.TextBox SaveFolder;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown task04Count;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.NumericUpDown task05Count;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.NumericUpDown task06Count;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.NumericUpDown task07Count;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.NumericUpDown task08Count;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button FillAllOneButton;
        private System.Windows.Forms.NumericUpDown task10Count;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Button Save;

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.task08Count = new System.Windows.Forms.NumericUpDown();
            this.label10 = new System.Windows.Forms.Label();
            this.task07Count = new System.Windows.Forms.NumericUpDown();
            this.label9 = new System.Windows.Forms.Label();
            this.task06Count = new System.Windows.Forms.NumericUpDown();
            this.label8 = new System.Windows.Forms.Label();
            this.task05Count = new System.Windows.Forms.NumericUpDown();
            this.label7 = new System.Windows.Forms.Label();
            this.task04Count = new System.Windows.Forms.NumericUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this.task03Count = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.task02Count = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.task01Count = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.varsCount = new System.Windows.Forms.NumericUpDown();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.SaveFilename = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.browseSaveFolder = new System.Windows.Forms.Button();
            this.SaveFolder = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.Save = new System.Windows.Forms.Button();
            this.FillAllOneButton = new System.Windows.Forms.Button();
            this.task10Count = new System.Windows.Forms.NumericUpDown();
            this.label11 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.task08Count)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.task07Count)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.task06Count)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.task05Count)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.task04Count)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.task03Count)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.task02Count)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.task01Count)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.varsCount)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.task10Count)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.task10Count);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.task08Count);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.task07Count);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.task06Count);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.task05Count);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.task04Count);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.task03Count);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.task02Count);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.task01Count);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(244, 159);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Количество заданий в варианте";
            // 
            // task08Count
            // 
            this.task08Count.Location = new System.Drawing.Point(160, 79);
            this.task08Count.Name = "task08Count";
            this.task08Count.Size = new System.Drawing.Size(71, 20);
            this.task08Count.TabIndex = 15;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(160, 59);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(71, 17);
            this.label10.TabIndex = 14;
            this.label10.Text = "Задание 08";
            // 
            // task07Count
            // 
            this.task07Count.Location = new System.Drawing.Point(160, 36);
            this.task07Count.Name = "task07Count";
            this.task07Count.Size = new System.Drawing.Size(71, 20);
            this.task07Count.TabIndex = 13;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(160, 16);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(71, 17);
            this.label9.TabIndex = 12;
            this.label9.Text = "Задание 07";
            // 
            // task06Count
            // 
            this.task06Count.Location = new System.Drawing.Point(83, 122);
            this.task06Count.Name = "task06Count";
            this.task06Count.Size = new System.Drawing.Size(71, 20);
            this.task06Count.TabIndex = 11;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(83, 102);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(71, 17);
            this.label8.TabIndex = 10;
            this.label8.Text = "Задание 06";
            // 
            // task05Count
            // 
            this.task05Count.Location = new System.Drawing.Point(83, 79);
            this.task05Count.Name = "task05Count";
            this.task05Count.Size = new System.Drawing.Size(71, 20);
            this.task05Count.TabIndex = 9;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(83, 59);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(71, 17);
            this.label7.TabIndex = 8;
            this.label7.Text = "Задание 05";
            // 
            // task04Count
            // 
            this.task04Count.Location = new System.Drawing.Point(83, 36);
            this.task04Count.Name = "task04Count";
            this.task04Count.Size = new System.Drawing.Size(71, 20);
            this.task04Count.TabIndex = 7;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(83, 16);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(71, 17);
            this.label6.TabIndex = 6;
            this.label6.Text = "Задание 04";
            // 
            // task03Count
            // 
            this.task03Count.Location = new System.Drawing.Point(6, 122);
            this.task03Count.Name = "task03Count";
            this.task03Count.Size = new System.Drawing.Size(71, 20);
            this.task03Count.TabIndex = 5;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(6, 102);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(71, 17);
            this.label3.TabIndex = 4;
            this.label3.Text = "Задание 03";
            // 
            // task02Count
            // 
            this.task02Count.Location = new System.Drawing.Point(6, 79);
            this.task02Count.Name = "task02Count";
            this.task02Count.Size = new System.Drawing.Size(71, 20);
            this.task02Count.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(6, 59);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(71, 17);
            this.label2.TabIndex = 2;
            this.label2.Text = "Задание 02";
            // 
            // task01Count
            // 
            this.task01Count.Location = new System.Drawing.Point(6, 36);
            this.task01Count.Name = "task01Count";
            this.task01Count.Size = new System.Drawing.Size(71, 20);
            this.task01Count.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(6, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(71, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "Задание 01";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.varsCount);
            this.groupBox2.Location = new System.Drawing.Point(262, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(147, 56);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Количество вариантов";
            // 
            // varsCount
            // 
            this.varsCount.Location = new System.Drawing.Point(6, 19);
            this.varsCount.Name = "varsCount";
            this.varsCount.Size = new System.Drawing.Size(71, 20);
            this.varsCount.TabIndex = 6;
            this.varsCount.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.SaveFilename);
            this.groupBox3.Controls.Add(this.label5);
            this.groupBox3.Controls.Add(this.browseSaveFolder);
            this.groupBox3.Controls.Add(this.SaveFolder);
            this.groupBox3.Controls.Add(this.label4);
            this.groupBox3.Location = new System.Drawing.Point(12, 177);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(397, 100);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Сохранить как...";
            // 
            // SaveFilename
            // 
            this.SaveFilename.Location = new System.Drawing.Point(6, 71);
            this.SaveFilename.Name = "SaveFilename";
            this.SaveFilename.Size = new System.Drawing.Size(385, 20);
            this.SaveFilename.TabIndex = 9;
            this.SaveFilename.Text = "ОГЭ.docx";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(6, 55);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(71, 17);
            this.label5.TabIndex = 8;
            this.label5.Text = "Имя файла";
            // 
            // browseSaveFolder
            // 
            this.browseSaveFolder.Location = new System.Drawing.Point(317, 31);
            this.browseSaveFolder.Name = "browseSaveFolder";
            this.browseSaveFolder.Size = new System.Drawing.Size(74, 20);
            this.browseSaveFolder.TabIndex = 7;
            this.browseSaveFolder.Text = "Выбрать...";
            this.browseSaveFolder.UseVisualStyleBackColor = true;
            this.browseSaveFolder.Click += new System.EventHandler(this.browseSaveFolder_Click);
            // 
            // SaveFolder
            // 
            this.SaveFolder.Location = new System.Drawing.Point(6, 32);
            this.SaveFolder.Name = "SaveFolder";
            this.SaveFolder.Size = new System.Drawing.Size(305, 20);
            this.SaveFolder.TabIndex = 6;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(6, 16);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(71, 17);
            this.label4.TabIndex = 5;
            this.label4.Text = "Папка";
            // 
            // Save
            // 
            this.Save.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.Save.Location = new System.Drawing.Point(262, 126);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(147, 45);
            this.Save.TabIndex = 3;
            this.Save.Text = "Сохранить";
            this.Save.UseVisualStyleBackColor = true;
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // FillAllOneButton
            // 
            this.FillAllOneButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.FillAllOneButton.Location = new System.Drawing.Point(262, 74);
            this.FillAllOneButton.Name = "all1";
            this.FillAllOneButton.Size = new System.Drawing.Size(147, 45);
            this.FillAllOneButton.TabIndex = 4;
            this.FillAllOneButton.Text = "Все задачи по 1";
            this.FillAllOneButton.UseVisualStyleBackColor = true;
            this.FillAllOneButton.Click += new System.EventHandler(this.all1_Click);
            // 
            // task10Count
            // 
            this.task10Count.Location = new System.Drawing.Point(160, 122);
            this.task10Count.Name = "task10Count";
            this.task10Count.Size = new System.Drawing.Size(71, 20);
            this.task10Count.TabIndex = 17;
            this.task10Count.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(160, 102);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(71, 17);
            this.label11.TabIndex = 16;
            this.label11.Text = "Задание 10";
            // 
            // MainForm
            // 
            this.ClientSize = new System.Drawing.Size(417, 284);
            this.Controls.Add(this.FillAllOneButton);
            this.Controls.Add(this.Save);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "MainForm";
            this.Text = "Генератор вариантов ОГЭ";
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.task08Count)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.task07Count)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.task06Count)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.task05Count)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.task04Count)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.task03Count)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.task02Count)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.task01Count)).EndInit();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.varsCount)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.task10Count)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
