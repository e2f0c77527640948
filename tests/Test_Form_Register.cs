/*
 * Exercises registration against a per-user registry subkey named after the test product constant.
 * A rejected key must leave the product unregistered, and the names typed into the name dialog
 * must be stored and then read back by a fresh Class_NoAdmin.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;
using static App_RelocateJpg.Tests.Class_TestHelp;

namespace App_RelocateJpg.Tests
{
    public class Test_Form_Register
    {
        /// <summary>
        /// Names the registry subkey that both tests use and that the second test removes.
        /// </summary>
        const string kProduct = "CasablancaTests";

        [Fact]
        public void WrongKeyIsRefused()
        {
            Class_NoAdmin aClass_NoAdmin = new Class_NoAdmin(kProduct);
            using (Form_Register aForm_Register = new Form_Register(aClass_NoAdmin))
            {
                aForm_Register.Show();
                for (int i = 0; i < 4; i++)
                {
                    // All four key boxes get the same ten digits.
                    Find<TextBox>(aForm_Register, "m_textBox_Encoded_" + i).Text = "0123456789";
                }
                // Exactly one window must appear, with this caption; Answering closes it and
                // returns the caption.
                Assert.Equal(new[] { "Invalid Key" },
                             Answering(Find<Button>(aForm_Register, "m_button_OK").PerformClick, form => form.Close()));
                Assert.False(aClass_NoAdmin.IsRegistered());
            }
        }

        [Fact]
        public void NameIsKeptInTheProductKey()
        {
            // Behind the key check: Form_Register.RegisterName takes the names from Form_YourName.
            Registry.CurrentUser.CreateSubKey(@"SOFTWARE\Brirotix\" + kProduct).Close();
            try
            {
                using (Form_Register aForm_Register = new Form_Register(new Class_NoAdmin(kProduct)))
                {
                    // RegisterName is private, so it is invoked by reflection; the name dialog it
                    // opens is filled and confirmed from the timer.
                    Answering(() => Call(aForm_Register, "RegisterName"), delegate(Form form)
                    {
                        Find<TextBox>(form, "m_textBox_Name").Text = "Ada Lovelace";
                        Find<TextBox>(form, "m_textBox_Company").Text = "Analytical Engines";
                        // Press builds the answer for the OK button and applies it at once, so the
                        // dialog closes with OK.
                        Press("m_button_OK")(form);
                    });
                }

                // A new instance reads the stored state back, so the assertions check what was
                // stored rather than the object that registered.
                Class_NoAdmin aClass_NoAdmin = new Class_NoAdmin(kProduct);
                Assert.True(aClass_NoAdmin.IsRegistered());
                // DateTime.Today has no time part, so the stored date must carry none either.
                Assert.Equal(DateTime.Today, aClass_NoAdmin.RegistrationDate);
                Assert.Equal("Ada Lovelace", aClass_NoAdmin.RegisteredPerson);
                Assert.Equal("Analytical Engines", aClass_NoAdmin.RegisteredCompany);
                Assert.Equal(kProduct + " Pro", aClass_NoAdmin.ProductName);
            }
            finally
            {
                // Deleting the whole subkey in finally leaves no registry state behind, even when
                // an assertion fails.
                Registry.CurrentUser.DeleteSubKeyTree(@"SOFTWARE\Brirotix\" + kProduct);
            }
        }
    }
}
