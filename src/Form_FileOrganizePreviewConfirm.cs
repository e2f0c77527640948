/*
 * Fills a read-only two-column grid from a list of tab-delimited "before<TAB>after" strings and
 * lets the user accept or reject it with Yes or No, which set the dialog's DialogResult. The list
 * comes from the constructor or the BeforeAndAfterList setter, and OnLoad reads it only once, so
 * it must be set before the form is shown. OnRowPostPaint draws a zero-padded row number in each
 * row header.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Collections;

namespace App_RelocateJpg {
	/// <summary>
	/// Dialog that lists before and after values for the user to confirm.
	/// </summary>
	public class Form_FileOrganizePreviewConfirm : System.Windows.Forms.Form {
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Button m_button_No;
		private System.Windows.Forms.Button m_button_Yes;
		private System.Windows.Forms.DataGridView m_dataGridView;
		private System.Windows.Forms.DataGridViewTextBoxColumn Before;
		private System.Windows.Forms.DataGridViewTextBoxColumn After;

		private ArrayList m_ArrayList;
		/// <summary>
		/// Only the tab splits a line; any extra tab gives more than two parts and drops the line
		/// in OnLoad.
		/// </summary>
		private char[] m_Delimiter = { '\t' };

		#region - Boilerplate -=【Boilerplate】=-

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing){
			if(disposing && components != null){
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent(){
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_FileOrganizePreviewConfirm));
			this.panel1 = new System.Windows.Forms.Panel();
			this.m_button_No = new System.Windows.Forms.Button();
			this.m_button_Yes = new System.Windows.Forms.Button();
			this.m_dataGridView = new System.Windows.Forms.DataGridView();
			this.Before = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.After = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.m_dataGridView)).BeginInit();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.SystemColors.ControlLight;
			this.panel1.Controls.Add(this.m_button_No);
			this.panel1.Controls.Add(this.m_button_Yes);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel1.Location = new System.Drawing.Point(0, 235);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(645, 31);
			this.panel1.TabIndex = 0;
			// 
			// m_button_No
			// 
			this.m_button_No.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.m_button_No.Location = new System.Drawing.Point(512, 3);
			this.m_button_No.Name = "m_button_No";
			this.m_button_No.Size = new System.Drawing.Size(75, 23);
			this.m_button_No.TabIndex = 1;
			this.m_button_No.Text = "No";
			this.m_button_No.UseVisualStyleBackColor = true;
			this.m_button_No.Click += new System.EventHandler(this.OnNo);
			// 
			// m_button_Yes
			// 
			this.m_button_Yes.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.m_button_Yes.Location = new System.Drawing.Point(431, 3);
			this.m_button_Yes.Name = "m_button_Yes";
			this.m_button_Yes.Size = new System.Drawing.Size(75, 23);
			this.m_button_Yes.TabIndex = 0;
			this.m_button_Yes.Text = "Yes";
			this.m_button_Yes.UseVisualStyleBackColor = true;
			this.m_button_Yes.Click += new System.EventHandler(this.OnYes);
			// 
			// m_dataGridView
			// 
			this.m_dataGridView.AllowUserToDeleteRows = false;
			dataGridViewCellStyle1.BackColor = System.Drawing.Color.Honeydew;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.PowderBlue;
			this.m_dataGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
			this.m_dataGridView.BackgroundColor = System.Drawing.Color.MintCream;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.ControlLightLight;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.ControlLightLight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.m_dataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
			this.m_dataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.m_dataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Before,
            this.After});
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle3.BackColor = System.Drawing.Color.MintCream;
			dataGridViewCellStyle3.Font = new System.Drawing.Font("Lucida Console", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.PowderBlue;
			dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.m_dataGridView.DefaultCellStyle = dataGridViewCellStyle3;
			this.m_dataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.m_dataGridView.GridColor = System.Drawing.SystemColors.ControlLight;
			this.m_dataGridView.Location = new System.Drawing.Point(0, 0);
			this.m_dataGridView.Name = "m_dataGridView";
			this.m_dataGridView.ReadOnly = true;
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.ControlLightLight;
			dataGridViewCellStyle4.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.ControlLightLight;
			dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.m_dataGridView.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
			this.m_dataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.m_dataGridView.Size = new System.Drawing.Size(645, 235);
			this.m_dataGridView.TabIndex = 10;
			this.m_dataGridView.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.OnRowPostPaint);
			// 
			// Before
			// 
			this.Before.HeaderText = "Before";
			this.Before.Name = "Before";
			this.Before.ReadOnly = true;
			this.Before.Width = 300;
			// 
			// After
			// 
			this.After.HeaderText = "After";
			this.After.Name = "After";
			this.After.ReadOnly = true;
			this.After.Width = 300;
			// 
			// Form_FileOrganizePreviewConfirm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.ControlDark;
			this.ClientSize = new System.Drawing.Size(645, 266);
			this.Controls.Add(this.m_dataGridView);
			this.Controls.Add(this.panel1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "Form_FileOrganizePreviewConfirm";
			this.Text = "Preview and Confirm";
			this.Load += new System.EventHandler(this.OnLoad);
			this.panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.m_dataGridView)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		/// <summary>
		/// Ctor...
		/// <param name="aArrayList">Tab delimited strings (before and after values)</param>
		/// </summary>
		public Form_FileOrganizePreviewConfirm(ArrayList aArrayList){
			this.InitializeComponent();
			m_ArrayList = aArrayList;
		}

		#region - Properties -=【Properties】=-

		/// <summary>
		/// Write-only BeforeAndAfterList Property to set the ArrayList of
		/// Tab delimited (before and after values) strings
		/// </summary>
		public ArrayList BeforeAndAfterList {
			set {
				m_ArrayList = value;
			}
		}

		#endregion

		#region - Event Handling -=【Event Handling】=-

		// Local Event Handling

		/// <summary>
		/// Confirmation.
		/// Close the dialog (Form) with a Yes result.
		/// </summary>
		private void OnYes(object sender, EventArgs e) {
			// On a form opened with ShowDialog, setting DialogResult closes it and returns that
			// value to the caller.
			DialogResult = DialogResult.Yes;
		}

		/// <summary>
		/// No confirmation.
		/// Dismiss the dialog (Form) without any confirmation.
		/// </summary>
		private void OnNo(object sender, EventArgs e) {
			DialogResult = DialogResult.No;
		}

		#endregion

		#region - Startup -=【Startup】=-

		/// <summary>
		/// Show the line number (padded with lead zeroes) in the
		/// row header of each row.
		/// </summary>
		private void OnRowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e) {
			string   strRowNumber;
			SizeF    size;
			Brush    brush;
	
			// Pad the line number to as many digits as the row count has.
			strRowNumber = (e.RowIndex + 1).ToString();
			// Pads to the digit count of the row total; with 120 rows, row index 4 gives "5", then
			// "005".
			while(strRowNumber.Length < m_dataGridView.RowCount.ToString().Length){
				strRowNumber = "0" + strRowNumber;
			}
			size = e.Graphics.MeasureString(strRowNumber, this.Font);
			// The header only ever widens to fit the widest number drawn; 20 pixels leave room for
			// the 15-pixel left offset used below.
			if(m_dataGridView.RowHeadersWidth < (int)(size.Width + 20)){
				m_dataGridView.RowHeadersWidth = (int)(size.Width + 20);
			}
			brush = SystemBrushes.ControlText;
			e.Graphics.DrawString(strRowNumber, this.Font, brush, e.RowBounds.Location.X + 15, e.RowBounds.Location.Y + ((e.RowBounds.Height - size.Height) / 2));
		}

		private void OnLoad(object sender, EventArgs e) {
			// Nothing to show if no list was given
			if(m_ArrayList == null) {
				return;
			}

			// Each item is cast to string, so the list must hold only strings.
			IEnumerator enumerator = m_ArrayList.GetEnumerator();
			while(enumerator.MoveNext()) {
				string strEach = (string)enumerator.Current;
				string [] BeforeAndAfter = strEach.Split(m_Delimiter);
				// Lines without exactly one tab are skipped, so the grid can show fewer rows than
				// the list holds.
				if(BeforeAndAfter.Length == 2)
					m_dataGridView.Rows.Add(BeforeAndAfter);
			}
		}

		#endregion
	}
}
