using System;
using System.IO;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace App_RelocateJpg
{
	/// <summary>
	/// Shows the latitude, longitude, GPS time and date read from one chosen JPG file.
	/// </summary>
	public class Form_OneGps : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button    m_button_Cancel;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Button    m_button_BrowseForFile;
		private System.Windows.Forms.OpenFileDialog m_openFileDialog;
		private System.Windows.Forms.TextBox m_textBox_LatD;
		private System.Windows.Forms.TextBox m_textBox_LatM;
		private System.Windows.Forms.TextBox m_textBox_LatS;
		private System.Windows.Forms.TextBox m_textBox_LonS;
		private System.Windows.Forms.TextBox m_textBox_LonM;
		private System.Windows.Forms.TextBox m_textBox_LonD;
		private System.Windows.Forms.TextBox m_textBox_TimeSS;
		private System.Windows.Forms.TextBox m_textBox_TimeMM;
		private System.Windows.Forms.TextBox m_textBox_TimeHH;
		private System.Windows.Forms.TextBox m_textBox_EW;
		private System.Windows.Forms.TextBox m_textBox_NS;
		private System.Windows.Forms.TextBox  m_textBox_JpgFile;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.GroupBox groupBox4;
		private System.Windows.Forms.Button    m_button_More;
		private System.Windows.Forms.Button    m_button_Distance;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.TextBox m_textBox_Day;
		private System.Windows.Forms.TextBox m_textBox_Month;
		private System.Windows.Forms.GroupBox groupBox5;
		private System.Windows.Forms.TextBox m_textBox_Year;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		private string               m_File_Current;
		private Class_JpgGps          m_Class_JpgGps;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
				// The dialog is not registered in components, so it has to be disposed here
				// separately.
				m_openFileDialog.Dispose();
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_OneGps));
			this.m_button_Cancel = new System.Windows.Forms.Button();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.m_textBox_JpgFile = new System.Windows.Forms.TextBox();
			this.m_button_BrowseForFile = new System.Windows.Forms.Button();
			this.m_openFileDialog = new System.Windows.Forms.OpenFileDialog();
			this.m_textBox_LatD = new System.Windows.Forms.TextBox();
			this.m_textBox_LatM = new System.Windows.Forms.TextBox();
			this.m_textBox_LatS = new System.Windows.Forms.TextBox();
			this.m_textBox_LonS = new System.Windows.Forms.TextBox();
			this.m_textBox_LonM = new System.Windows.Forms.TextBox();
			this.m_textBox_LonD = new System.Windows.Forms.TextBox();
			this.m_textBox_TimeSS = new System.Windows.Forms.TextBox();
			this.m_textBox_TimeMM = new System.Windows.Forms.TextBox();
			this.m_textBox_TimeHH = new System.Windows.Forms.TextBox();
			this.m_textBox_EW = new System.Windows.Forms.TextBox();
			this.m_textBox_NS = new System.Windows.Forms.TextBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.panel1 = new System.Windows.Forms.Panel();
			this.m_button_Distance = new System.Windows.Forms.Button();
			this.m_button_More = new System.Windows.Forms.Button();
			this.m_textBox_Day = new System.Windows.Forms.TextBox();
			this.m_textBox_Month = new System.Windows.Forms.TextBox();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.m_textBox_Year = new System.Windows.Forms.TextBox();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.groupBox4.SuspendLayout();
			this.groupBox5.SuspendLayout();
			this.SuspendLayout();
			// 
			// m_button_Cancel
			// 
			this.m_button_Cancel.Location = new System.Drawing.Point(178, 330);
			this.m_button_Cancel.Name = "m_button_Cancel";
			this.m_button_Cancel.TabIndex = 50;
			this.m_button_Cancel.Text = "Close";
			this.m_button_Cancel.Size = new System.Drawing.Size(75, 23);
			this.m_button_Cancel.UseVisualStyleBackColor = true;
			this.m_button_Cancel.Click += new System.EventHandler(this.OnCancel);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.m_textBox_JpgFile);
			this.groupBox1.Location = new System.Drawing.Point(12, 12);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(241, 56);
			this.groupBox1.TabIndex = 8;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "JPG File";
			// 
			// m_textBox_JpgFile
			// 
			this.m_textBox_JpgFile.Location = new System.Drawing.Point(15, 19);
			this.m_textBox_JpgFile.Name = "m_textBox_JpgFile";
			this.m_textBox_JpgFile.TabIndex = 10;
			this.m_textBox_JpgFile.Size = new System.Drawing.Size(207, 20);
			// 
			// m_button_BrowseForFile
			// 
			this.m_button_BrowseForFile.Location = new System.Drawing.Point(12, 330);
			this.m_button_BrowseForFile.Name = "m_button_BrowseForFile";
			this.m_button_BrowseForFile.TabIndex = 20;
			this.m_button_BrowseForFile.Text = "Browse";
			this.m_button_BrowseForFile.Size = new System.Drawing.Size(75, 23);
			this.m_button_BrowseForFile.UseVisualStyleBackColor = true;
			this.m_button_BrowseForFile.Click += new System.EventHandler(this.OnBrowseForFile);
			// 
			// m_textBox_LatD
			// 
			this.m_textBox_LatD.Location = new System.Drawing.Point(14, 21);
			this.m_textBox_LatD.Name = "m_textBox_LatD";
			this.m_textBox_LatD.TabIndex = 104;
			this.m_textBox_LatD.TabStop = false;
			this.m_textBox_LatD.Size = new System.Drawing.Size(48, 20);
			// 
			// m_textBox_LatM
			// 
			this.m_textBox_LatM.Location = new System.Drawing.Point(67, 21);
			this.m_textBox_LatM.Name = "m_textBox_LatM";
			this.m_textBox_LatM.TabIndex = 105;
			this.m_textBox_LatM.TabStop = false;
			this.m_textBox_LatM.Size = new System.Drawing.Size(48, 20);
			// 
			// m_textBox_LatS
			// 
			this.m_textBox_LatS.Location = new System.Drawing.Point(120, 21);
			this.m_textBox_LatS.Name = "m_textBox_LatS";
			this.m_textBox_LatS.TabIndex = 106;
			this.m_textBox_LatS.TabStop = false;
			this.m_textBox_LatS.Size = new System.Drawing.Size(48, 20);
			// 
			// m_textBox_LonS
			// 
			this.m_textBox_LonS.Location = new System.Drawing.Point(120, 21);
			this.m_textBox_LonS.Name = "m_textBox_LonS";
			this.m_textBox_LonS.TabIndex = 110;
			this.m_textBox_LonS.TabStop = false;
			this.m_textBox_LonS.Size = new System.Drawing.Size(48, 20);
			// 
			// m_textBox_LonM
			// 
			this.m_textBox_LonM.Location = new System.Drawing.Point(67, 21);
			this.m_textBox_LonM.Name = "m_textBox_LonM";
			this.m_textBox_LonM.TabIndex = 109;
			this.m_textBox_LonM.TabStop = false;
			this.m_textBox_LonM.Size = new System.Drawing.Size(48, 20);
			// 
			// m_textBox_LonD
			// 
			this.m_textBox_LonD.Location = new System.Drawing.Point(14, 21);
			this.m_textBox_LonD.Name = "m_textBox_LonD";
			this.m_textBox_LonD.TabIndex = 108;
			this.m_textBox_LonD.TabStop = false;
			this.m_textBox_LonD.Size = new System.Drawing.Size(48, 20);
			// 
			// m_textBox_TimeSS
			// 
			this.m_textBox_TimeSS.Location = new System.Drawing.Point(120, 20);
			this.m_textBox_TimeSS.Name = "m_textBox_TimeSS";
			this.m_textBox_TimeSS.TabIndex = 114;
			this.m_textBox_TimeSS.TabStop = false;
			this.m_textBox_TimeSS.Size = new System.Drawing.Size(48, 20);
			// 
			// m_textBox_TimeMM
			// 
			this.m_textBox_TimeMM.Location = new System.Drawing.Point(67, 20);
			this.m_textBox_TimeMM.Name = "m_textBox_TimeMM";
			this.m_textBox_TimeMM.TabIndex = 113;
			this.m_textBox_TimeMM.TabStop = false;
			this.m_textBox_TimeMM.Size = new System.Drawing.Size(48, 20);
			// 
			// m_textBox_TimeHH
			// 
			this.m_textBox_TimeHH.Location = new System.Drawing.Point(14, 20);
			this.m_textBox_TimeHH.Name = "m_textBox_TimeHH";
			this.m_textBox_TimeHH.TabIndex = 112;
			this.m_textBox_TimeHH.TabStop = false;
			this.m_textBox_TimeHH.Size = new System.Drawing.Size(48, 20);
			// 
			// m_textBox_EW
			// 
			this.m_textBox_EW.Location = new System.Drawing.Point(174, 21);
			this.m_textBox_EW.Name = "m_textBox_EW";
			this.m_textBox_EW.TabIndex = 116;
			this.m_textBox_EW.TabStop = false;
			this.m_textBox_EW.Size = new System.Drawing.Size(48, 20);
			// 
			// m_textBox_NS
			// 
			this.m_textBox_NS.Location = new System.Drawing.Point(174, 21);
			this.m_textBox_NS.Name = "m_textBox_NS";
			this.m_textBox_NS.TabIndex = 115;
			this.m_textBox_NS.TabStop = false;
			this.m_textBox_NS.Size = new System.Drawing.Size(48, 20);
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.m_textBox_LatS);
			this.groupBox2.Controls.Add(this.m_textBox_LatD);
			this.groupBox2.Controls.Add(this.m_textBox_LatM);
			this.groupBox2.Controls.Add(this.m_textBox_NS);
			this.groupBox2.Location = new System.Drawing.Point(12, 75);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(241, 56);
			this.groupBox2.TabIndex = 9;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Latitude DD MM SS NS";
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.m_textBox_EW);
			this.groupBox3.Controls.Add(this.m_textBox_LonD);
			this.groupBox3.Controls.Add(this.m_textBox_LonM);
			this.groupBox3.Controls.Add(this.m_textBox_LonS);
			this.groupBox3.Location = new System.Drawing.Point(12, 138);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(241, 56);
			this.groupBox3.TabIndex = 116;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "Longitude DD MM SS EW";
			// 
			// groupBox4
			// 
			this.groupBox4.Controls.Add(this.panel1);
			this.groupBox4.Controls.Add(this.m_button_Distance);
			this.groupBox4.Controls.Add(this.m_textBox_TimeSS);
			this.groupBox4.Controls.Add(this.m_textBox_TimeHH);
			this.groupBox4.Controls.Add(this.m_textBox_TimeMM);
			this.groupBox4.Location = new System.Drawing.Point(12, 201);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(241, 56);
			this.groupBox4.TabIndex = 117;
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = "Time HH MM SS";
			// 
			// panel1
			// 
			this.panel1.Location = new System.Drawing.Point(186, 19);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(36, 30);
			this.panel1.TabIndex = 116;
			// 
			// m_button_Distance
			// 
			this.m_button_Distance.Location = new System.Drawing.Point(198, 32);
			this.m_button_Distance.Name = "m_button_Distance";
			this.m_button_Distance.TabIndex = 115;
			this.m_button_Distance.Text = "&Distance";
			this.m_button_Distance.Size = new System.Drawing.Size(8, 8);
			this.m_button_Distance.UseVisualStyleBackColor = true;
			this.m_button_Distance.Click += new System.EventHandler(this.OnDistance);
			// 
			// m_button_More
			// 
			this.m_button_More.Location = new System.Drawing.Point(95, 330);
			this.m_button_More.Name = "m_button_More";
			this.m_button_More.TabIndex = 30;
			this.m_button_More.Text = "More";
			this.m_button_More.Size = new System.Drawing.Size(75, 23);
			this.m_button_More.UseVisualStyleBackColor = true;
			this.m_button_More.Click += new System.EventHandler(this.OnSearchMore);
			// 
			// m_textBox_Day
			// 
			this.m_textBox_Day.Location = new System.Drawing.Point(120, 20);
			this.m_textBox_Day.Name = "m_textBox_Day";
			this.m_textBox_Day.TabIndex = 114;
			this.m_textBox_Day.TabStop = false;
			this.m_textBox_Day.Size = new System.Drawing.Size(48, 20);
			// 
			// m_textBox_Month
			// 
			this.m_textBox_Month.Location = new System.Drawing.Point(67, 20);
			this.m_textBox_Month.Name = "m_textBox_Month";
			this.m_textBox_Month.TabIndex = 113;
			this.m_textBox_Month.TabStop = false;
			this.m_textBox_Month.Size = new System.Drawing.Size(48, 20);
			// 
			// groupBox5
			// 
			this.groupBox5.Controls.Add(this.m_textBox_Day);
			this.groupBox5.Controls.Add(this.m_textBox_Year);
			this.groupBox5.Controls.Add(this.m_textBox_Month);
			this.groupBox5.Location = new System.Drawing.Point(13, 263);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(241, 56);
			this.groupBox5.TabIndex = 118;
			this.groupBox5.TabStop = false;
			this.groupBox5.Text = "Date YYYY MM DD";
			// 
			// m_textBox_Year
			// 
			this.m_textBox_Year.Location = new System.Drawing.Point(14, 20);
			this.m_textBox_Year.Name = "m_textBox_Year";
			this.m_textBox_Year.TabIndex = 112;
			this.m_textBox_Year.TabStop = false;
			this.m_textBox_Year.Size = new System.Drawing.Size(48, 20);
			// 
			// Form1
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(266, 362);
			this.Controls.Add(this.groupBox5);
			this.Controls.Add(this.m_button_More);
			this.Controls.Add(this.groupBox4);
			this.Controls.Add(this.groupBox3);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.m_button_BrowseForFile);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.m_button_Cancel);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Name = "Form1";
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.Text = "GPS Locate JPG Files";
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			this.groupBox4.ResumeLayout(false);
			this.groupBox4.PerformLayout();
			this.groupBox5.ResumeLayout(false);
			this.groupBox5.PerformLayout();
			this.ResumeLayout(false);
		}
		#endregion

		public Form_OneGps ()
		{
			InitializeComponent();
			// More stays disabled until a file with GPS has been loaded, because m_Class_JpgGps is
			// null before the first Browse.
			m_button_More.Enabled = false;
		}

		private void OnCancel (System.Object sender, System.EventArgs e)
		{
			Close();
		}		

		private void OnBrowseForFile (object sender, System.EventArgs e)
		{
			// A fresh dialog is built on every Browse. Dispose() also disposes this field
			// unconditionally, so it must always hold a dialog and never be left null.
			m_openFileDialog.Dispose();
			m_openFileDialog = new OpenFileDialog();
			m_openFileDialog.InitialDirectory = @"c:\d\pr\gpstest\";
			m_openFileDialog.Filter = "jpg files (*.jpg)|*.jpg|All files (*.*)|*.*" ;
			m_openFileDialog.FilterIndex = 1 ;
			if(m_openFileDialog.ShowDialog() != DialogResult.OK)
			{
				return;
			}
			// Cleared before the GPS lookup, so a file without GPS never shows the previous file's
			// values.
			ClearDisplay();
			m_File_Current = m_openFileDialog.FileName ;
			m_textBox_JpgFile.Text = m_File_Current;
			FileInfo FileInfo = new FileInfo (m_File_Current);
			m_Class_JpgGps = new Class_JpgGps(FileInfo);
			if(!m_Class_JpgGps.FindGps ())
			{
				// m_Class_JpgGps has already been replaced by the object for this file. Disabling
				// More keeps OnSearchMore from passing on one whose FindGps failed.
				m_button_More.Enabled = false;
				MessageBox.Show("No GPS found.");
				return;
			}
			m_button_More.Enabled = true;
			m_textBox_LatD.Text = m_Class_JpgGps.LatitudeDegrees.ToString();
			m_textBox_LatM.Text = m_Class_JpgGps.LatitudeMinutes.ToString();
			m_textBox_LatS.Text = m_Class_JpgGps.LatitudeSeconds.ToString();
			m_textBox_NS.Text = m_Class_JpgGps.NorthSouth;
			m_textBox_LonD.Text = m_Class_JpgGps.LongitudeDegrees.ToString();
			m_textBox_LonM.Text = m_Class_JpgGps.LongitudeMinutes.ToString();
			m_textBox_LonS.Text = m_Class_JpgGps.LongitudeSeconds.ToString();
			m_textBox_EW.Text   = m_Class_JpgGps.EastWest;
			m_textBox_TimeHH.Text   = m_Class_JpgGps.TimeHours.ToString();
			m_textBox_TimeMM.Text = m_Class_JpgGps.TimeMinutes.ToString();
			m_textBox_TimeSS.Text = m_Class_JpgGps.TimeSeconds.ToString();
			m_textBox_Year.Text   = m_Class_JpgGps.GpsDate.Year.ToString ();
			m_textBox_Month.Text  = m_Class_JpgGps.GpsDate.Month.ToString ();
			m_textBox_Day.Text    = m_Class_JpgGps.GpsDate.Day.ToString ();								
		}

		private void ClearDisplay()
		{
			m_textBox_LatD.Text     = String.Empty;
			m_textBox_LatM.Text     = String.Empty;
			m_textBox_LatS.Text     = String.Empty;
			m_textBox_NS.Text       = String.Empty;
			m_textBox_LonD.Text     = String.Empty;
			m_textBox_LonM.Text     = String.Empty;
			m_textBox_LonS.Text     = String.Empty;
			m_textBox_EW.Text       = String.Empty;
			m_textBox_TimeHH.Text   = String.Empty;
			m_textBox_TimeMM.Text   = String.Empty;
			m_textBox_TimeSS.Text   = String.Empty;
			m_textBox_Year.Text     = String.Empty;
			m_textBox_Month.Text    = String.Empty;
			m_textBox_Day.Text      = String.Empty;
		}

		private void OnDistance(object sender, System.EventArgs e)
		{
			// Opens a modeless window that takes nothing from the loaded file. Each click creates
			// a new one.
			Form_Distance Form_Distance = new  Form_Distance();
			Form_Distance.Show ();
		}
		
		private void OnSearchMore(object sender, System.EventArgs e)
		{
			// Each click opens another modeless window for the current file's GPS data. Several
			// can be open at once.
			Form_SameTimePlace Form_SameTimePlace = new  Form_SameTimePlace(m_Class_JpgGps);
			Form_SameTimePlace.Show ();
		}		
	}
}
