namespace App_RelocateJpg
{
    partial class Form_Register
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_Register));
            this.m_button_OK = new System.Windows.Forms.Button();
            this.m_button_Close = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.m_textBox_Invite = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.m_groupBox_RegisteredTo = new System.Windows.Forms.GroupBox();
            this.m_label_RegisteredCompany = new System.Windows.Forms.Label();
            this.m_label_RegisteredPerson = new System.Windows.Forms.Label();
            this.m_label_Version = new System.Windows.Forms.Label();
            this.m_label_RegistrationCode = new System.Windows.Forms.Label();
            this.m_textBox_Encoded_3 = new System.Windows.Forms.TextBox();
            this.m_textBox_Encoded_2 = new System.Windows.Forms.TextBox();
            this.m_textBox_Encoded_1 = new System.Windows.Forms.TextBox();
            this.m_textBox_Encoded_0 = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.m_groupBox_RegisteredTo.SuspendLayout();
            this.SuspendLayout();
            // 
            // m_button_OK
            // 
            this.m_button_OK.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_button_OK.Location = new System.Drawing.Point(291, 294);
            this.m_button_OK.Name = "m_button_OK";
            this.m_button_OK.Size = new System.Drawing.Size(75, 23);
            this.m_button_OK.TabIndex = 50;
            this.m_button_OK.Text = "OK";
            this.m_button_OK.UseVisualStyleBackColor = true;
            this.m_button_OK.Click += new System.EventHandler(this.OnOK);
            // 
            // m_button_Close
            // 
            this.m_button_Close.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_button_Close.Location = new System.Drawing.Point(372, 294);
            this.m_button_Close.Name = "m_button_Close";
            this.m_button_Close.Size = new System.Drawing.Size(75, 23);
            this.m_button_Close.TabIndex = 60;
            this.m_button_Close.Text = "Close";
            this.m_button_Close.UseVisualStyleBackColor = true;
            this.m_button_Close.Click += new System.EventHandler(this.OnClose);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(8, 10);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(80, 80);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 48;
            this.pictureBox1.TabStop = false;
            // 
            // m_textBox_Invite
            // 
            this.m_textBox_Invite.BackColor = System.Drawing.SystemColors.ControlLight;
            this.m_textBox_Invite.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.m_textBox_Invite.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_textBox_Invite.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.m_textBox_Invite.Location = new System.Drawing.Point(18, 115);
            this.m_textBox_Invite.Multiline = true;
            this.m_textBox_Invite.Name = "m_textBox_Invite";
            this.m_textBox_Invite.Size = new System.Drawing.Size(423, 157);
            this.m_textBox_Invite.TabIndex = 50;
            this.m_textBox_Invite.TabStop = false;
            this.m_textBox_Invite.Text = "Organize Your GPS photography with Casablanca Pro.";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.label2.Location = new System.Drawing.Point(16, 275);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(312, 13);
            this.label2.TabIndex = 51;
            this.label2.Text = "(c) Copyright 2007 Northwind Imaging Inc.";
            // 
            // m_groupBox_RegisteredTo
            // 
            this.m_groupBox_RegisteredTo.Controls.Add(this.m_label_RegisteredCompany);
            this.m_groupBox_RegisteredTo.Controls.Add(this.m_label_RegisteredPerson);
            this.m_groupBox_RegisteredTo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_groupBox_RegisteredTo.Location = new System.Drawing.Point(104, 10);
            this.m_groupBox_RegisteredTo.Name = "m_groupBox_RegisteredTo";
            this.m_groupBox_RegisteredTo.Size = new System.Drawing.Size(343, 76);
            this.m_groupBox_RegisteredTo.TabIndex = 61;
            this.m_groupBox_RegisteredTo.TabStop = false;
            this.m_groupBox_RegisteredTo.Text = "Registered To:";
            // 
            // m_label_RegisteredCompany
            // 
            this.m_label_RegisteredCompany.Font = new System.Drawing.Font("Lucida Console", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_label_RegisteredCompany.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.m_label_RegisteredCompany.Location = new System.Drawing.Point(10, 43);
            this.m_label_RegisteredCompany.Name = "m_label_RegisteredCompany";
            this.m_label_RegisteredCompany.Size = new System.Drawing.Size(327, 22);
            this.m_label_RegisteredCompany.TabIndex = 1;
            this.m_label_RegisteredCompany.Text = "00000000000000000000000000000000000";
            this.m_label_RegisteredCompany.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // m_label_RegisteredPerson
            // 
            this.m_label_RegisteredPerson.Font = new System.Drawing.Font("Lucida Console", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_label_RegisteredPerson.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.m_label_RegisteredPerson.Location = new System.Drawing.Point(10, 17);
            this.m_label_RegisteredPerson.Name = "m_label_RegisteredPerson";
            this.m_label_RegisteredPerson.Size = new System.Drawing.Size(327, 22);
            this.m_label_RegisteredPerson.TabIndex = 0;
            this.m_label_RegisteredPerson.Text = "0000000000000000000000000000000000";
            this.m_label_RegisteredPerson.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // m_label_Version
            // 
            this.m_label_Version.AutoSize = true;
            this.m_label_Version.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_label_Version.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.m_label_Version.Location = new System.Drawing.Point(296, 89);
            this.m_label_Version.Name = "m_label_Version";
            this.m_label_Version.Size = new System.Drawing.Size(138, 13);
            this.m_label_Version.TabIndex = 62;
            this.m_label_Version.Text = "Version 000000000000";
            this.m_label_Version.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // m_label_RegistrationCode
            // 
            this.m_label_RegistrationCode.AutoSize = true;
            this.m_label_RegistrationCode.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_label_RegistrationCode.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.m_label_RegistrationCode.Location = new System.Drawing.Point(21, 319);
            this.m_label_RegistrationCode.Name = "m_label_RegistrationCode";
            this.m_label_RegistrationCode.Size = new System.Drawing.Size(109, 13);
            this.m_label_RegistrationCode.TabIndex = 67;
            this.m_label_RegistrationCode.Text = "Registration Code";
            // 
            // m_textBox_Encoded_3
            // 
            this.m_textBox_Encoded_3.Location = new System.Drawing.Point(222, 296);
            this.m_textBox_Encoded_3.Name = "m_textBox_Encoded_3";
            this.m_textBox_Encoded_3.Size = new System.Drawing.Size(63, 20);
            this.m_textBox_Encoded_3.TabIndex = 40;
            // 
            // m_textBox_Encoded_2
            // 
            this.m_textBox_Encoded_2.Location = new System.Drawing.Point(154, 296);
            this.m_textBox_Encoded_2.Name = "m_textBox_Encoded_2";
            this.m_textBox_Encoded_2.Size = new System.Drawing.Size(63, 20);
            this.m_textBox_Encoded_2.TabIndex = 30;
            // 
            // m_textBox_Encoded_1
            // 
            this.m_textBox_Encoded_1.Location = new System.Drawing.Point(86, 296);
            this.m_textBox_Encoded_1.Name = "m_textBox_Encoded_1";
            this.m_textBox_Encoded_1.Size = new System.Drawing.Size(63, 20);
            this.m_textBox_Encoded_1.TabIndex = 20;
            // 
            // m_textBox_Encoded_0
            // 
            this.m_textBox_Encoded_0.Location = new System.Drawing.Point(18, 296);
            this.m_textBox_Encoded_0.Name = "m_textBox_Encoded_0";
            this.m_textBox_Encoded_0.Size = new System.Drawing.Size(63, 20);
            this.m_textBox_Encoded_0.TabIndex = 10;
            // 
            // Form_Register
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ClientSize = new System.Drawing.Size(459, 345);
            this.Controls.Add(this.m_label_RegistrationCode);
            this.Controls.Add(this.m_textBox_Encoded_3);
            this.Controls.Add(this.m_textBox_Encoded_2);
            this.Controls.Add(this.m_textBox_Encoded_1);
            this.Controls.Add(this.m_textBox_Encoded_0);
            this.Controls.Add(this.m_label_Version);
            this.Controls.Add(this.m_groupBox_RegisteredTo);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.m_textBox_Invite);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.m_button_Close);
            this.Controls.Add(this.m_button_OK);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form_Register";
            this.Text = "Register Your Casablanca Pro";
            this.Load += new System.EventHandler(this.OnLoad);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.m_groupBox_RegisteredTo.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button m_button_OK;
        private System.Windows.Forms.Button m_button_Close;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.TextBox m_textBox_Invite;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox m_groupBox_RegisteredTo;
        private System.Windows.Forms.Label m_label_RegisteredPerson;
        private System.Windows.Forms.Label m_label_Version;
        private System.Windows.Forms.Label m_label_RegisteredCompany;
        private System.Windows.Forms.Label m_label_RegistrationCode;
        private System.Windows.Forms.TextBox m_textBox_Encoded_3;
        private System.Windows.Forms.TextBox m_textBox_Encoded_2;
        private System.Windows.Forms.TextBox m_textBox_Encoded_1;
        private System.Windows.Forms.TextBox m_textBox_Encoded_0;
    }
}
