namespace App_RelocateJpg
{
    partial class Form_SameTimePlace
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose( bool disposing )
        {
            if ( disposing && (components != null) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_SameTimePlace));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.m_checkBox_SubFolders = new System.Windows.Forms.CheckBox();
            this.m_button_Browse = new System.Windows.Forms.Button();
            this.m_textBox_FolderSearch = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.m_button_SearchLocation = new System.Windows.Forms.Button();
            this.m_numericUpDown_RangeMiles = new System.Windows.Forms.NumericUpDown();
            this.m_folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.m_button_SearchTime = new System.Windows.Forms.Button();
            this.m_numericUpDown_Days = new System.Windows.Forms.NumericUpDown();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.m_numericUpDown_Minutes = new System.Windows.Forms.NumericUpDown();
            this.m_numericUpDown_Hours = new System.Windows.Forms.NumericUpDown();
            this.m_button_Close = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_numericUpDown_RangeMiles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_numericUpDown_Days)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_numericUpDown_Minutes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_numericUpDown_Hours)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.m_checkBox_SubFolders);
            this.groupBox1.Controls.Add(this.m_button_Browse);
            this.groupBox1.Controls.Add(this.m_textBox_FolderSearch);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(241, 79);
            this.groupBox1.TabIndex = 9;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Folder to Search";
            // 
            // m_checkBox_SubFolders
            // 
            this.m_checkBox_SubFolders.AutoSize = true;
            this.m_checkBox_SubFolders.ForeColor = System.Drawing.Color.LightSlateGray;
            this.m_checkBox_SubFolders.Location = new System.Drawing.Point(28, 46);
            this.m_checkBox_SubFolders.Name = "m_checkBox_SubFolders";
            this.m_checkBox_SubFolders.Size = new System.Drawing.Size(98, 17);
            this.m_checkBox_SubFolders.TabIndex = 20;
            this.m_checkBox_SubFolders.Text = "Subfolders Too";
            this.m_checkBox_SubFolders.UseVisualStyleBackColor = true;
            // 
            // m_button_Browse
            // 
            this.m_button_Browse.Location = new System.Drawing.Point(137, 45);
            this.m_button_Browse.Name = "m_button_Browse";
            this.m_button_Browse.Size = new System.Drawing.Size(75, 23);
            this.m_button_Browse.TabIndex = 30;
            this.m_button_Browse.Text = "Browse";
            this.m_button_Browse.UseVisualStyleBackColor = true;
            this.m_button_Browse.Click += new System.EventHandler(this.OnBrowse_Folder);
            // 
            // m_textBox_FolderSearch
            // 
            this.m_textBox_FolderSearch.Location = new System.Drawing.Point(15, 19);
            this.m_textBox_FolderSearch.Name = "m_textBox_FolderSearch";
            this.m_textBox_FolderSearch.Size = new System.Drawing.Size(207, 20);
            this.m_textBox_FolderSearch.TabIndex = 10;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.m_button_SearchLocation);
            this.groupBox2.Controls.Add(this.m_numericUpDown_RangeMiles);
            this.groupBox2.Location = new System.Drawing.Point(12, 97);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(241, 56);
            this.groupBox2.TabIndex = 10;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Same Place (Within Radius of Miles)";
            // 
            // m_button_SearchLocation
            // 
            this.m_button_SearchLocation.Location = new System.Drawing.Point(137, 20);
            this.m_button_SearchLocation.Name = "m_button_SearchLocation";
            this.m_button_SearchLocation.Size = new System.Drawing.Size(75, 23);
            this.m_button_SearchLocation.TabIndex = 50;
            this.m_button_SearchLocation.Text = "Search";
            this.m_button_SearchLocation.UseVisualStyleBackColor = true;
            this.m_button_SearchLocation.Click += new System.EventHandler(this.OnSearchPlace);
            // 
            // m_numericUpDown_RangeMiles
            // 
            this.m_numericUpDown_RangeMiles.Location = new System.Drawing.Point(15, 20);
            this.m_numericUpDown_RangeMiles.Maximum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.m_numericUpDown_RangeMiles.Minimum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.m_numericUpDown_RangeMiles.Name = "m_numericUpDown_RangeMiles";
            this.m_numericUpDown_RangeMiles.Size = new System.Drawing.Size(70, 20);
            this.m_numericUpDown_RangeMiles.TabIndex = 40;
            this.m_numericUpDown_RangeMiles.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.m_numericUpDown_RangeMiles.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            // 
            // m_button_SearchTime
            // 
            this.m_button_SearchTime.Location = new System.Drawing.Point(137, 20);
            this.m_button_SearchTime.Name = "m_button_SearchTime";
            this.m_button_SearchTime.Size = new System.Drawing.Size(75, 23);
            this.m_button_SearchTime.TabIndex = 90;
            this.m_button_SearchTime.Text = "Search";
            this.m_button_SearchTime.UseVisualStyleBackColor = true;
            this.m_button_SearchTime.Click += new System.EventHandler(this.OnSearchTime);
            // 
            // m_numericUpDown_Days
            // 
            this.m_numericUpDown_Days.Location = new System.Drawing.Point(15, 20);
            this.m_numericUpDown_Days.Maximum = new decimal(new int[] {
            1100,
            0,
            0,
            0});
            this.m_numericUpDown_Days.Name = "m_numericUpDown_Days";
            this.m_numericUpDown_Days.Size = new System.Drawing.Size(70, 20);
            this.m_numericUpDown_Days.TabIndex = 60;
            this.m_numericUpDown_Days.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.Controls.Add(this.m_numericUpDown_Minutes);
            this.groupBox3.Controls.Add(this.m_numericUpDown_Hours);
            this.groupBox3.Controls.Add(this.m_button_SearchTime);
            this.groupBox3.Controls.Add(this.m_numericUpDown_Days);
            this.groupBox3.Location = new System.Drawing.Point(12, 159);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(241, 108);
            this.groupBox3.TabIndex = 51;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Same Time (Before or After)";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.LightSlateGray;
            this.label3.Location = new System.Drawing.Point(88, 78);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(16, 13);
            this.label3.TabIndex = 93;
            this.label3.Text = "M";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.LightSlateGray;
            this.label2.Location = new System.Drawing.Point(89, 51);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(15, 13);
            this.label2.TabIndex = 92;
            this.label2.Text = "H";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.LightSlateGray;
            this.label1.Location = new System.Drawing.Point(89, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(15, 13);
            this.label1.TabIndex = 91;
            this.label1.Text = "D";
            // 
            // m_numericUpDown_Minutes
            // 
            this.m_numericUpDown_Minutes.Location = new System.Drawing.Point(15, 76);
            this.m_numericUpDown_Minutes.Maximum = new decimal(new int[] {
            120,
            0,
            0,
            0});
            this.m_numericUpDown_Minutes.Name = "m_numericUpDown_Minutes";
            this.m_numericUpDown_Minutes.Size = new System.Drawing.Size(70, 20);
            this.m_numericUpDown_Minutes.TabIndex = 80;
            this.m_numericUpDown_Minutes.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // m_numericUpDown_Hours
            // 
            this.m_numericUpDown_Hours.Location = new System.Drawing.Point(15, 48);
            this.m_numericUpDown_Hours.Maximum = new decimal(new int[] {
            96,
            0,
            0,
            0});
            this.m_numericUpDown_Hours.Name = "m_numericUpDown_Hours";
            this.m_numericUpDown_Hours.Size = new System.Drawing.Size(70, 20);
            this.m_numericUpDown_Hours.TabIndex = 70;
            this.m_numericUpDown_Hours.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // m_button_Close
            // 
            this.m_button_Close.Location = new System.Drawing.Point(148, 234);
            this.m_button_Close.Name = "m_button_Close";
            this.m_button_Close.Size = new System.Drawing.Size(75, 23);
            this.m_button_Close.TabIndex = 100;
            this.m_button_Close.Text = "Close";
            this.m_button_Close.UseVisualStyleBackColor = true;
            this.m_button_Close.Click += new System.EventHandler(this.OnClose);
            // 
            // Form_SameTimePlace
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(265, 279);
            this.Controls.Add(this.m_button_Close);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "Form_SameTimePlace";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "Find More";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_numericUpDown_RangeMiles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_numericUpDown_Days)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_numericUpDown_Minutes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_numericUpDown_Hours)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox m_textBox_FolderSearch;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.NumericUpDown m_numericUpDown_RangeMiles;
        private System.Windows.Forms.CheckBox m_checkBox_SubFolders;
        private System.Windows.Forms.FolderBrowserDialog m_folderBrowserDialog;
        private System.Windows.Forms.Button m_button_Browse;
        private System.Windows.Forms.Button m_button_SearchLocation;
        private System.Windows.Forms.Button m_button_SearchTime;
        private System.Windows.Forms.NumericUpDown m_numericUpDown_Days;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Button m_button_Close;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown m_numericUpDown_Minutes;
        private System.Windows.Forms.NumericUpDown m_numericUpDown_Hours;
    }
}
