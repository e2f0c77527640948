/*
 * Checks GPS and date reading from copies of sample JPEGs, and the main window's listing of a
 * folder. Each case builds a Class_JpgGps on a fresh copy, calls FindGps, and only then compares
 * the formatted latitude, longitude, date-time and altitude. The grid test calls the private
 * ListFolder by reflection and expects photos without GPS to be left out.
 */
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Xunit;
using static App_RelocateJpg.Tests.Class_TestHelp;

namespace App_RelocateJpg.Tests
{
    public class Test_Class_JpgGps
    {
        [Theory]
        [InlineData("mm.jpg", "N 35.653", "E 139.746", "2009-12-31 12:34:56", 10)] // Motorola byte order
        [InlineData("ii.jpg", "S 33.857", "W 070.669", "2010-06-15 08:15:30", 5)]  // Intel byte order
        [InlineData("v23alt.jpg", "N 48.858", "E 002.294", "2011-02-03 21:43:05", 33)]   // GPSVersionID 2.3, with AltitudeRef and Altitude
        [InlineData("v22noalt.jpg", "S 22.951", "W 043.210", "2012-07-04 17:28:39", 0)]  // GPSVersionID 2.2, no Altitude
        [InlineData("nonsense.jpg", "N 00.017", "E 139.746", "2013-05-06 00:10:20", 10)] // 95 0 59.5 N and 25:10:20: each nonsense value zeroed, 59.5 seconds kept
        public void ReadsGpsInEitherByteOrder(string aName, string aLatitude, string aLongitude, string aDateTime, int aAltitude)
        {
            Class_JpgGps aClass_JpgGps = new Class_JpgGps(new FileInfo(Path.Combine(Folder(aName).FullName, aName)));
            // Longitudes are padded to three integer digits, as E 002.294 shows. For nonsense.jpg
            // only the 59.5 seconds survive: 59.5 / 3600 = 0.0165 degrees, which prints as 00.017.
            Assert.True(aClass_JpgGps.FindGps());
            Assert.Equal(aLatitude, aClass_JpgGps.LatitudeSort);
            Assert.Equal(aLongitude, aClass_JpgGps.LongitudeSort);
            Assert.Equal(aDateTime, aClass_JpgGps.DateTimeSort);
            // A photo without an altitude tag reports 0.
            Assert.Equal(aAltitude, aClass_JpgGps.Altitude);
        }

        [Fact]
        public void FindGpsIsFalseWithoutGps()
        {
            Class_JpgGps aClass_JpgGps = new Class_JpgGps(new FileInfo(Path.Combine(Folder("nogps.jpg").FullName, "nogps.jpg")));
            Assert.False(aClass_JpgGps.FindGps());
            // A photo without GPS also reports that no date was found.
            Assert.True(aClass_JpgGps.NoDateFound);
        }

        [Fact]
        public void MainWindowListsTheGpsPhotosOfAFolder()
        {
            using (Form_JpgGrid aForm_JpgGrid = new Form_JpgGrid())
            {
                // Three photos are copied but only two rows are expected, so the one without GPS
                // is not listed.
                Call(aForm_JpgGrid, "ListFolder", Folder("mm.jpg", "ii.jpg", "nogps.jpg").FullName);

                List<string> arrRow = new List<string>();
                foreach (DataGridViewRow aRow in Find<DataGridView>(aForm_JpgGrid, "m_dataGridView").Rows)
                {
                    string strRow = string.Empty;
                    // Each cell value is joined with a trailing bar, so a whole row is compared as
                    // one string of name, date, time, latitude and longitude.
                    foreach (DataGridViewCell aCell in aRow.Cells) strRow += aCell.Value + "|";
                    arrRow.Add(strRow);
                }
                // Sorting makes the check independent of the order in which the files were listed.
                arrRow.Sort();
                Assert.Equal(new[] { "ii.jpg|2010-06-15|08:15:30|S 33.857|W 070.669|",
                                     "mm.jpg|2009-12-31|12:34:56|N 35.653|E 139.746|" }, arrRow);
            }
        }
    }
}
