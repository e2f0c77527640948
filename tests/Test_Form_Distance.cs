/*
 * Fills both coordinate sets of the distance form, presses its button, and checks the kilometre
 * and mile results against a known geodesic line.
 */
using Xunit;
using System.Windows.Forms;
using static App_RelocateJpg.Tests.Class_TestHelp;

namespace App_RelocateJpg.Tests
{
    public class Test_Form_Distance
    {
        [Fact]
        public void DistanceFillsKmAndMiles()
        {
            // Vincenty's test line Flinders Peak - Buninyong, 54972.271 m, mirrored to the west.
            using (Form_Distance aForm_Distance = new Form_Distance())
            {
                // The form is shown first because PerformClick does nothing on a button that
                // cannot be selected, as on a hidden form.
                aForm_Distance.Show();
                string[] arrName = { "m_textBox_LatD", "m_textBox_LatM", "m_textBox_LatS", "m_textBox_NS",
                                     "m_textBox_LonD", "m_textBox_LonM", "m_textBox_LonS", "m_textBox_EW" };
                string[] arrFrom = { "37", "57", "3.7203", "S", "144", "25", "29.5244", "W" };
                // The destination hemispheres are lowercase s and w, so the result also checks
                // that either case is accepted.
                string[] arrTo = { "37", "39", "10.1561", "s", "143", "55", "35.3839", "w" };
                for (int i = 0; i < arrName.Length; i++)
                {
                    Find<TextBox>(aForm_Distance, arrName[i]).Text = arrFrom[i];
                    Find<TextBox>(aForm_Distance, arrName[i] + "_To").Text = arrTo[i];
                }
                Find<Button>(aForm_Distance, "m_button_Distance").PerformClick();

                double km = double.Parse(Find<TextBox>(aForm_Distance, "m_textBox_Km").Text);
                double miles = double.Parse(Find<TextBox>(aForm_Distance, "m_textBox_Miles").Text);
                // Precision 5 compares after rounding to five decimals; 54972.271 m is 54.972271
                // km.
                Assert.Equal(54.972271, km, 5);
                // 54.972271 km divided by 1.609344 km per mile is 34.1582, which is 34.158 at
                // three decimals.
                Assert.Equal(34.158, miles, 3);
            }
        }
    }
}
