/*
 * Tests the search of a folder for photos near the centre photo in place or in time. Open reads
 * mm.jpg's GPS before handing it to the form, and Found reads the private result list by
 * reflection. Each search raises modal windows, among them a confirmation; answering No leaves the
 * folder untouched, while Yes moves the matches into a subfolder named after the centre photo's
 * file stem and renames them from their date and coordinates.
 */
using System.Collections;
using System.IO;
using System.Windows.Forms;
using Xunit;
using static App_RelocateJpg.Tests.Class_TestHelp;

namespace App_RelocateJpg.Tests
{
    public class Test_Form_SameTimePlace
    {
        // mm.jpg is the centre; near.jpg is 0.6 miles and 1 hour away, far.jpg 60 miles and 8 hours, on the same day.
        static Form_SameTimePlace Open(DirectoryInfo aDirectoryInfo)
        {
            // FindGps runs before the form is built, so the centre photo already has its
            // coordinates and time.
            Class_JpgGps aClass_JpgGps = new Class_JpgGps(new FileInfo(Path.Combine(aDirectoryInfo.FullName, "mm.jpg")));
            aClass_JpgGps.FindGps();
            Form_SameTimePlace aForm_SameTimePlace = new Form_SameTimePlace(aClass_JpgGps);
            aForm_SameTimePlace.Show();
            return aForm_SameTimePlace;
        }

        static string[] Found(Form_SameTimePlace aForm_SameTimePlace)
        {
            // The private list holds FileInfo items in the order found, the centre photo itself
            // among them.
            ArrayList arrFound = (ArrayList)Field(aForm_SameTimePlace, "m_ArrayList_JpgFiles");
            string[] arrName = new string[arrFound.Count];
            for (int i = 0; i < arrName.Length; i++) arrName[i] = ((FileInfo)arrFound[i]).Name;
            return arrName;
        }

        [Fact]
        public void SamePlaceFindsWithinMilesAndNoMovesNothing()
        {
            DirectoryInfo aDirectoryInfo = Folder("mm.jpg", "near.jpg", "far.jpg", "nogps.jpg");
            using (Form_SameTimePlace aForm_SameTimePlace = Open(aDirectoryInfo))
            {
                // 10 miles takes in near.jpg at 0.6 miles and leaves out far.jpg at 60.
                Find<NumericUpDown>(aForm_SameTimePlace, "m_numericUpDown_RangeMiles").Value = 10;
                // Both windows appear in turn; Press clicks No where a window has that button and
                // closes it otherwise.
                Assert.Equal(new[] { "Jpg Gps Files By Place", "Preview and Confirm" },
                             Answering(Find<Button>(aForm_SameTimePlace, "m_button_SearchLocation").PerformClick, Press("m_button_No")));

                Assert.Equal(new[] { "mm.jpg", "near.jpg" }, Found(aForm_SameTimePlace));
                // Answering No keeps all four files in place and creates no subfolder.
                Assert.Equal(4, aDirectoryInfo.GetFiles().Length);
                Assert.Empty(aDirectoryInfo.GetDirectories());
            }
        }

        [Fact]
        public void SameTimeFindsWithinHoursAndYesMovesThemUnderNewNames()
        {
            DirectoryInfo aDirectoryInfo = Folder("mm.jpg", "near.jpg", "far.jpg");
            using (Form_SameTimePlace aForm_SameTimePlace = Open(aDirectoryInfo))
            {
                // 2 hours takes in near.jpg at 1 hour and leaves out far.jpg at 8.
                Find<NumericUpDown>(aForm_SameTimePlace, "m_numericUpDown_Hours").Value = 2;
                Answering(Find<Button>(aForm_SameTimePlace, "m_button_SearchTime").PerformClick, Press("m_button_Yes"));

                Assert.Equal(new[] { "mm.jpg", "near.jpg" }, Found(aForm_SameTimePlace));
                // Only far.jpg is left at the top level, so both matches, the centre included,
                // were moved.
                Assert.Equal(new[] { "far.jpg" }, System.Array.ConvertAll(aDirectoryInfo.GetFiles(), f => f.Name));
                string[] arrMoved = System.Array.ConvertAll(new DirectoryInfo(Path.Combine(aDirectoryInfo.FullName, "mm")).GetFiles(), f => f.Name);
                // Sorted because GetFiles returns files in no guaranteed order.
                System.Array.Sort(arrMoved);
                // A new name is the old stem, the date, the hour and minute, then latitude and
                // longitude times 100 rounded, each with its hemisphere letter: N 35.653 gives
                // 3565N and E 139.746 gives 13975E.
                Assert.Equal(new[] { "mm_20091231_1234_3565N_13975E.jpg", "near_20091231_1334_3566N_13975E.jpg" }, arrMoved);
            }
        }
    }
}
