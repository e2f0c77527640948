/*
 * Dialog that collects a name and a company; OK and Cancel close it with their DialogResult, and
 * callers read both texts through the read-only properties.
 */
using System;
using System.Windows.Forms;

namespace App_RelocateJpg
{
    public partial class Form_YourName : Form
    {
        public Form_YourName()
        {
            InitializeComponent();
        }

        public string PersonText
        {
            get { return m_textBox_Name.Text; }
        }

        public string CompanyText
        {
            get { return m_textBox_Company.Text; }
        }
    }
}
