/*
 * Runs a registration dialog on top of the Class_NoAdmin object passed in. On load it shows that
 * object's version, product name and registered names, and hides code entry once the object
 * reports it is registered. OK passes the four code boxes to
 * Class_OblateSpheroidGeodesicTimeZone.IsOurs. A true result asks for a person and company and
 * stores them with today's date. A false result shows an error and leaves the form open for
 * another try.
 */
using System;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace App_RelocateJpg
{
    public partial class Form_Register : Form
    {
        /// <summary>
        /// All registration state is read from and written to this object, so it must be non-null
        /// by the time the Load event fires.
        /// </summary>
        private Class_NoAdmin m_Class_NoAdmin;

        public Form_Register(Class_NoAdmin aClass_NoAdmin)
        {
            InitializeComponent();
            m_Class_NoAdmin = aClass_NoAdmin;
        }

        private void OnClose(object sender, EventArgs e)
        {
            Close();
        }

        private void OnOK(object sender, EventArgs e)
        {
            bool bIsOurs = Class_OblateSpheroidGeodesicTimeZone.IsOurs(
                              m_textBox_Encoded_0
                            , m_textBox_Encoded_1
                            , m_textBox_Encoded_2
                            , m_textBox_Encoded_3);
            // Returning here keeps the error message for rejected codes only.
            if (bIsOurs)
            {
                RegisterName();
                return;
            }

            MessageBox.Show("Invalid key.", "Invalid Key");
        }


        private void RegisterName()
        {
            Form_YourName aForm_YourName = new Form_YourName();
            // Cancelling the name dialog closes this form without storing a date or names, so the
            // accepted code is not recorded.
            if (DialogResult.Cancel == aForm_YourName.ShowDialog())
            {
                Close();
                return;
            }
            m_Class_NoAdmin.RegistrationDate
                = System.DateTime.Today;
            // The chained assignment gives the object and the label the same string.
            m_Class_NoAdmin.RegisteredPerson
                = m_label_RegisteredPerson.Text
                = aForm_YourName.PersonText;
            m_Class_NoAdmin.RegisteredCompany
                = m_label_RegisteredCompany.Text
                = aForm_YourName.CompanyText;

            Close();
        }

        private void OnLoad(object sender, EventArgs e)
        {
            // Replaces the designer's one-line invite text each time the form loads.
            m_textBox_Invite.Text = "Organise your JPG photography with GPS and "
                + "Casablanca.\r\n\r\nSeparate your photos by proximity: time, "
                + "place, or both.\r\n\r\nNew folders, new names, GPS-extended "
                + "names.\r\n\r\nUpgrades and new features free for one year."
                + "\r\n\r\nVisit us at photo-tools.example.\r\n\r\nWatch fast-"
                + "moving GPS technology ripple through everything we "
                + "do.\r\n\r\n";
            
            m_label_Version.Text = "Version " + m_Class_NoAdmin.Version();

            this.Text = m_Class_NoAdmin.ProductName;

            m_label_RegisteredPerson.Text = m_Class_NoAdmin.RegisteredPerson;
            m_label_RegisteredCompany.Text = m_Class_NoAdmin.RegisteredCompany;

            bool bIsRegistered = m_Class_NoAdmin.IsRegistered();
            // Once registered, only Close stays usable, so the form just displays the stored names
            // and version.
            if(bIsRegistered)
            {
                m_label_RegistrationCode.Visible = false;
                m_textBox_Encoded_0.Visible = false;
                m_textBox_Encoded_1.Visible = false;
                m_textBox_Encoded_2.Visible = false;
                m_textBox_Encoded_3.Visible = false;
                m_button_OK.Visible = false;
            }
        }
    }
}
