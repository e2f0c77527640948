namespace App_RelocateJpg
{
    partial class Form_YourName
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.m_textBox_Name = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.m_textBox_Company = new System.Windows.Forms.TextBox();
            this.m_button_OK = new System.Windows.Forms.Button();
            this.m_button_Cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(15, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(40, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Name";
            // 
            // m_textBox_Name
            // 
            this.m_textBox_Name.Location = new System.Drawing.Point(86, 15);
            this.m_textBox_Name.Name = "m_textBox_Name";
            this.m_textBox_Name.Size = new System.Drawing.Size(246, 20);
            this.m_textBox_Name.TabIndex = 10;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(15, 48);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(62, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Company";
            // 
            // m_textBox_Company
            // 
            this.m_textBox_Company.Location = new System.Drawing.Point(86, 45);
            this.m_textBox_Company.Name = "m_textBox_Company";
            this.m_textBox_Company.Size = new System.Drawing.Size(246, 20);
            this.m_textBox_Company.TabIndex = 20;
            // 
            // m_button_OK
            // 
            this.m_button_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.m_button_OK.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_button_OK.Location = new System.Drawing.Point(176, 80);
            this.m_button_OK.Name = "m_button_OK";
            this.m_button_OK.Size = new System.Drawing.Size(75, 23);
            this.m_button_OK.TabIndex = 30;
            this.m_button_OK.Text = "OK";
            this.m_button_OK.UseVisualStyleBackColor = true;
            // 
            // m_button_Cancel
            // 
            this.m_button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.m_button_Cancel.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_button_Cancel.Location = new System.Drawing.Point(257, 80);
            this.m_button_Cancel.Name = "m_button_Cancel";
            this.m_button_Cancel.Size = new System.Drawing.Size(75, 23);
            this.m_button_Cancel.TabIndex = 40;
            this.m_button_Cancel.Text = "Cancel";
            this.m_button_Cancel.UseVisualStyleBackColor = true;
            // 
            // Form_YourName
            // 
            this.AcceptButton = this.m_button_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLight;
            this.CancelButton = this.m_button_Cancel;
            this.ClientSize = new System.Drawing.Size(347, 115);
            this.Controls.Add(this.m_button_Cancel);
            this.Controls.Add(this.m_button_OK);
            this.Controls.Add(this.m_textBox_Company);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.m_textBox_Name);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_YourName";
            this.Text = "Your Name";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox m_textBox_Name;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox m_textBox_Company;
        private System.Windows.Forms.Button m_button_OK;
        private System.Windows.Forms.Button m_button_Cancel;
    }
}
