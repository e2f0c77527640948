using System.IO;
using System.Windows.Forms;
using Xunit;
using static App_RelocateJpg.Tests.Class_TestHelp;

namespace App_RelocateJpg.Tests
{
    public class Test_Class_JpgGps
    {
        static Class_JpgGps Read(string aName)
        {
            Class_JpgGps aClass_JpgGps = new Class_JpgGps(new FileInfo(Path.Combine(Folder(aName).FullName, aName)));
            Assert.True(aClass_JpgGps.FindGps());
            return aClass_JpgGps;
        }

        [Fact]
        public void ReadsMotorolaByteOrder()
        {
            Class_JpgGps aClass_JpgGps = Read("mm.jpg");
            Assert.Equal("N 35.653", aClass_JpgGps.LatitudeSort);
            Assert.Equal("E 139.746", aClass_JpgGps.LongitudeSort);
            Assert.Equal("2009-12-31 12:34:56", aClass_JpgGps.DateTimeSort);
            Assert.Equal(10, aClass_JpgGps.Altitude);
        }

        [Fact]
        public void ReadsIntelByteOrderWithAltitude()
        {
            Class_JpgGps aClass_JpgGps = Read("ii.jpg");
            Assert.Equal("S 33.857", aClass_JpgGps.LatitudeSort);
            Assert.Equal("W 070.669", aClass_JpgGps.LongitudeSort);
            Assert.Equal("2010-06-15 08:15:30", aClass_JpgGps.DateTimeSort);
            Assert.Equal(5, aClass_JpgGps.Altitude);
        }

        [Fact]
        public void FindGpsIsFalseWithoutGps()
        {
            Assert.False(new Class_JpgGps(new FileInfo(Path.Combine(Folder("nogps.jpg").FullName, "nogps.jpg"))).FindGps());
        }

        [Fact]
        public void MainWindowListsTheGpsPhotosOfAFolder()
        {
            using (Form_JpgGrid aForm_JpgGrid = new Form_JpgGrid())
            {
                Call(aForm_JpgGrid, "ListFolder", Folder("mm.jpg", "ii.jpg", "nogps.jpg").FullName);

                DataGridView aDataGridView = Find<DataGridView>(aForm_JpgGrid, "m_dataGridView");
                Assert.Equal(2, aDataGridView.Rows.Count);
                foreach (DataGridViewRow aRow in aDataGridView.Rows)
                {
                    if ((string)aRow.Cells[0].Value != "mm.jpg") continue;
                    Assert.Equal(new object[] { "mm.jpg", "2009-12-31", "12:34:56", "N 35.653", "E 139.746" },
                                 new object[] { aRow.Cells[0].Value, aRow.Cells[1].Value, aRow.Cells[2].Value, aRow.Cells[3].Value, aRow.Cells[4].Value });
                }
                Assert.Contains("ii.jpg", new object[] { aDataGridView.Rows[0].Cells[0].Value, aDataGridView.Rows[1].Cells[0].Value });
            }
        }
    }
}
