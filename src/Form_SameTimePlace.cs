/*
 * Finds photos that were taken near a starting photo, either within a mile radius of its GPS
 * position or within a days/hours/minutes window of its GPS date, and moves them into a new
 * folder. It searches the .jpg and .jpeg files in one folder, and optionally in that folder's
 * immediate subfolders. Each search handler rebuilds the shared result list, seeds it with the
 * starting photo, and adds the matches. It then reports the count and calls OrganizeFiles, which
 * previews each move and, once confirmed, performs the moves.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.IO;



namespace App_RelocateJpg
{
    public partial class Form_SameTimePlace: Form
    {

        #region Members

        /// <summary>
        /// Folder to search: it starts as the starting photo's folder and is replaced by Browse. It
        /// is also the parent of the folder that OrganizeFiles creates.
        /// </summary>
        DirectoryInfo m_DirectoryInfo;
        Class_EllipsoidLLDistances m_Class_EllipsoidLLDistances;
        /// <summary>
        /// The starting photo: match loops skip its file, but each search puts it first in the
        /// result list.
        /// </summary>
        Class_JpgGps m_Class_JpgGps_Center;
        /// <summary>
        /// Results of the latest search, recreated by each search handler and read by
        /// OrganizeFiles.
        /// </summary>
        ArrayList m_ArrayList_JpgFiles;

        #endregion	//Members



        #region methods

        public Form_SameTimePlace(Class_JpgGps aClass_JpgGps)
        {
            InitializeComponent();

            m_Class_JpgGps_Center = aClass_JpgGps;
            m_DirectoryInfo = aClass_JpgGps.GpsFile.Directory;

            m_textBox_FolderSearch.Text = m_DirectoryInfo.FullName;

            // The distance calculator is built from the starting photo, so each distance is
            // measured from that photo's position.
            m_Class_EllipsoidLLDistances = new Class_EllipsoidLLDistances( aClass_JpgGps );
        }

        private void OnBrowse_Folder(object sender, EventArgs e)
        {
            m_folderBrowserDialog.SelectedPath = m_DirectoryInfo.FullName;

            // On cancel the previous folder is kept.
            if ( DialogResult.OK != m_folderBrowserDialog.ShowDialog()) return;

            m_DirectoryInfo = new DirectoryInfo( m_folderBrowserDialog.SelectedPath );
            m_textBox_FolderSearch.Text = m_DirectoryInfo.FullName;
        }


        #region Search Folder for Place


        void ListJpgGps_WithinDistance(FileInfo[] arrJpg)
        {
            if (arrJpg.Length < 1) return;

            foreach (FileInfo Jpg in arrJpg)
            {
                // The starting photo is skipped here because the search handler has already added
                // it; without this check it would be listed twice.
                if (Jpg.FullName == m_Class_JpgGps_Center.GpsFile.FullName) continue;

                Class_JpgGps classJpgGps = new Class_JpgGps( Jpg );
                // Files without GPS data are never matched.
                if (!classJpgGps.FindGps()) continue;

                if (m_Class_EllipsoidLLDistances.IsWithinMileRange(classJpgGps))
                {
                    m_ArrayList_JpgFiles.Add(Jpg);
                }
            }
        }

        private void SearchFolder_Places(DirectoryInfo aDirectoryInfo)
        {
            FileInfo[] arrJpg = aDirectoryInfo.GetFiles("*.jpg");
            ListJpgGps_WithinDistance(arrJpg);

            FileInfo[] jpegArray = aDirectoryInfo.GetFiles("*.jpeg");
            ListJpgGps_WithinDistance(jpegArray);
        }

        private void OnSearchPlace(object sender, EventArgs e)
        {
            m_ArrayList_JpgFiles = new System.Collections.ArrayList();
            // Because the list is seeded here, the count shown includes the starting photo, so a
            // search with no matches reports 1.
            m_ArrayList_JpgFiles.Add(m_Class_JpgGps_Center.GpsFile);

            

            // The value is truncated to an int; the control limits it to 3 through 2000.
            m_Class_EllipsoidLLDistances.Range_Miles = (int)m_numericUpDown_RangeMiles.Value;


            SearchFolder_Places(m_DirectoryInfo);

            if (m_checkBox_SubFolders.Checked)
            {
                // Only direct subfolders are searched, not their children.
                DirectoryInfo[] arrSubDir = m_DirectoryInfo.GetDirectories();

                foreach (DirectoryInfo subDir in arrSubDir)
                {
                    SearchFolder_Places(subDir);
                }
            }

            MessageBox.Show("Jpg Gps Files Found: " + m_ArrayList_JpgFiles.Count.ToString(), 
                            "Jpg Gps Files By Place");

            OrganizeFiles();
        }

        #endregion //Search Folder for Place


        #region Search Folder for Time

        TimeSpan GetTimeRange()
        {
            int intDays = (int)m_numericUpDown_Days.Value;
            int intHours = (int)m_numericUpDown_Hours.Value;
            int intMinutes = (int)m_numericUpDown_Minutes.Value;

            // For example, 1 day, 2 hours and 30 minutes gives 1.02:30:00, and all zeros gives a
            // zero span.
            return new TimeSpan( intDays, intHours, intMinutes, 0 );
        }

        bool IsWithinTimeRange(DateTime aDateTime, TimeSpan aTimeSpan)
        {
            // Takes the absolute difference; for example, a 10:00 center, a 09:45 photo and a
            // 30-minute span give 0:15 < 0:30, which is true, while an exact 0:30 difference is
            // false.
            TimeSpan actualTimespan = (m_Class_JpgGps_Center.GpsDate > aDateTime) ? 
                                       m_Class_JpgGps_Center.GpsDate - aDateTime : 
                                       aDateTime - m_Class_JpgGps_Center.GpsDate;

           return (actualTimespan < aTimeSpan);
        }

        void ListJpgGps_WithinTimeRange(FileInfo[] arrJpg, TimeSpan aTimeSpan)
        {
            if (arrJpg.Length < 1) return;

            foreach (FileInfo Jpg in arrJpg)
            {
                if (Jpg.FullName == m_Class_JpgGps_Center.GpsFile.FullName) continue;

                Class_JpgGps classJpgGps = new Class_JpgGps( Jpg );
                if (!classJpgGps.FindGps()) continue;

                // The comparison is made by the starting photo's own method, using the span passed
                // in.
                if (m_Class_JpgGps_Center.IsWithinTimeRange( classJpgGps, aTimeSpan ))
                {
                    m_ArrayList_JpgFiles.Add(Jpg);
                }
            }
        }

        private void SearchFolder_Times(DirectoryInfo aDirectoryInfo, TimeSpan aTimeSpan)
        {
            FileInfo[] arrJpg = aDirectoryInfo.GetFiles("*.jpg");
            ListJpgGps_WithinTimeRange(arrJpg, aTimeSpan);

            FileInfo[] jpegArray = aDirectoryInfo.GetFiles("*.jpeg");
            ListJpgGps_WithinTimeRange(jpegArray, aTimeSpan);
        }

        private void OnSearchTime(object sender, EventArgs e)
        {
            m_ArrayList_JpgFiles = new System.Collections.ArrayList();
            m_ArrayList_JpgFiles.Add(m_Class_JpgGps_Center.GpsFile);

            // The span is computed once, so every folder searched uses the same window.
            TimeSpan aTimeSpan = GetTimeRange();

            SearchFolder_Times(m_DirectoryInfo, aTimeSpan);

            if (m_checkBox_SubFolders.Checked)
            {
                DirectoryInfo[] arrSubDir = m_DirectoryInfo.GetDirectories();

                foreach (DirectoryInfo subDir in arrSubDir)
                {
                    SearchFolder_Times(subDir, aTimeSpan);
                }
            }

            MessageBox.Show("Jpg Gps Files Found: " + m_ArrayList_JpgFiles.Count.ToString(), 
                            "Jpg Gps Files by Time");

            OrganizeFiles();
        }

        #endregion //Search Folder for Time


        void OrganizeFiles()
        {
            // A count below 2 means only the starting photo is listed, so there is nothing to
            // move.
            if (m_ArrayList_JpgFiles.Count < 2) return;

            // The target folder sits inside the search folder and is named after the starting
            // photo without its extension; for example, IMG_1.jpg gives a subfolder IMG_1.
            string newFolder = Path.Combine(m_DirectoryInfo.FullName,
                                            Path.GetFileNameWithoutExtension(m_Class_JpgGps_Center.GpsFile.Name));

            ArrayList arrBeforeAndAfter = new ArrayList();
            foreach (FileInfo Jpg in m_ArrayList_JpgFiles)
            {
                Class_JpgGps classJpgGps = new Class_JpgGps( Jpg );
                classJpgGps.FindGps();

                string newName = Path.GetFileNameWithoutExtension(Jpg.Name)
                               + classJpgGps.MakeDateTimeFileSuffix()
                               + classJpgGps.MakeLatitudeLongitudeSuffix()
                               + Jpg.Extension;
                // Each entry holds the original full path, a tab, then the target path; the loop
                // below splits it back apart.
                arrBeforeAndAfter.Add(Jpg.FullName + "\t" + Path.Combine(newFolder, newName));
            }

            using (Form_FileOrganizePreviewConfirm aForm_FileOrganizePreviewConfirm = new Form_FileOrganizePreviewConfirm(arrBeforeAndAfter))
            {
                // Any answer other than Yes leaves every file in place and creates no folder.
                if (DialogResult.Yes != aForm_FileOrganizePreviewConfirm.ShowDialog()) return;
            }

            Directory.CreateDirectory(newFolder);
            foreach (string strEach in arrBeforeAndAfter)
            {
                string[] BeforeAndAfter = strEach.Split('\t');
                // A file whose target already exists stays where it is, since File.Move would
                // throw an exception if the destination already existed.
                if (File.Exists(BeforeAndAfter[1])) continue;

                File.Move(BeforeAndAfter[0], BeforeAndAfter[1]);
            }
        }

        private void OnClose(object sender, EventArgs e)
        {
            Close();
        }

        #endregion	//methods
    }
}
