/*
 * Holds a two-point distance form, a registry-backed store of product settings, and the main form
 * that lists JPG files carrying GPS data. The main form builds the settings object once in its
 * constructor. On load it reads that object to set the title and to reopen the stored start
 * folder, and browsing writes the chosen folder back. Each listed JPG becomes a grid row whose Tag
 * keeps its Class_JpgGps object, which the Find More button hands on. The distance form passes its
 * text boxes to Class_EllipsoidLLDistances and shows the result in km and miles.
 */
using Microsoft.Win32;
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace App_RelocateJpg {
    /// <summary>
    /// Form that takes a From and a To position as degree, minute, second and hemisphere text
    /// boxes. Distance fills the km and miles boxes, and Clear empties all eighteen boxes.
    /// </summary>
    public class Form_Distance : System.Windows.Forms.Form {
        #region Dispose and InitializeComponent
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Boxes without the _To suffix hold the From position (groupBox2 latitude, groupBox3
        /// longitude); the _To boxes sit in groupBox4 and groupBox1, and groupBox5 holds the
        /// results.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.TextBox m_textBox_EW;
        private System.Windows.Forms.TextBox m_textBox_LonD;
        private System.Windows.Forms.TextBox m_textBox_LonM;
        private System.Windows.Forms.TextBox m_textBox_LonS;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox m_textBox_LatS;
        private System.Windows.Forms.TextBox m_textBox_LatD;
        private System.Windows.Forms.TextBox m_textBox_LatM;
        private System.Windows.Forms.TextBox m_textBox_NS;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox m_textBox_EW_To;
        private System.Windows.Forms.TextBox m_textBox_LonD_To;
        private System.Windows.Forms.TextBox m_textBox_LonM_To;
        private System.Windows.Forms.TextBox m_textBox_LonS_To;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.TextBox m_textBox_LatS_To;
        private System.Windows.Forms.TextBox m_textBox_LatD_To;
        private System.Windows.Forms.TextBox m_textBox_LatM_To;
        private System.Windows.Forms.TextBox m_textBox_NS_To;
        private System.Windows.Forms.Button m_button_Distance;
        private System.Windows.Forms.Button m_button_Close;
        private System.Windows.Forms.TextBox m_textBox_Miles;
        private System.Windows.Forms.TextBox m_textBox_Km;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Button m_button_Clear;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            // Managed cleanup runs only when disposing is true, that is from Dispose() rather than
            // from the finalizer.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout stacks the groups top to bottom as From latitude, From longitude, To
        /// latitude, To longitude and results, with the three buttons below. Every text box has
        /// TabStop off, so Tab moves only among the buttons.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_Distance));
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.m_textBox_EW = new System.Windows.Forms.TextBox();
            this.m_textBox_LonD = new System.Windows.Forms.TextBox();
            this.m_textBox_LonM = new System.Windows.Forms.TextBox();
            this.m_textBox_LonS = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.m_textBox_LatS = new System.Windows.Forms.TextBox();
            this.m_textBox_LatD = new System.Windows.Forms.TextBox();
            this.m_textBox_LatM = new System.Windows.Forms.TextBox();
            this.m_textBox_NS = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.m_textBox_EW_To = new System.Windows.Forms.TextBox();
            this.m_textBox_LonD_To = new System.Windows.Forms.TextBox();
            this.m_textBox_LonM_To = new System.Windows.Forms.TextBox();
            this.m_textBox_LonS_To = new System.Windows.Forms.TextBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.m_textBox_LatS_To = new System.Windows.Forms.TextBox();
            this.m_textBox_LatD_To = new System.Windows.Forms.TextBox();
            this.m_textBox_LatM_To = new System.Windows.Forms.TextBox();
            this.m_textBox_NS_To = new System.Windows.Forms.TextBox();
            this.m_button_Distance = new System.Windows.Forms.Button();
            this.m_button_Close = new System.Windows.Forms.Button();
            this.m_textBox_Miles = new System.Windows.Forms.TextBox();
            this.m_textBox_Km = new System.Windows.Forms.TextBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.m_button_Clear = new System.Windows.Forms.Button();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.m_textBox_EW);
            this.groupBox3.Controls.Add(this.m_textBox_LonD);
            this.groupBox3.Controls.Add(this.m_textBox_LonM);
            this.groupBox3.Controls.Add(this.m_textBox_LonS);
            this.groupBox3.Location = new System.Drawing.Point(12, 75);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(305, 56);
            this.groupBox3.TabIndex = 118;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Longitude DD MM SS EW";
            // 
            // m_textBox_EW
            // 
            this.m_textBox_EW.Location = new System.Drawing.Point(263, 21);
            this.m_textBox_EW.Name = "m_textBox_EW";
            this.m_textBox_EW.Size = new System.Drawing.Size(27, 20);
            this.m_textBox_EW.TabIndex = 80;
            this.m_textBox_EW.TabStop = false;
            // 
            // m_textBox_LonD
            // 
            this.m_textBox_LonD.Location = new System.Drawing.Point(14, 21);
            this.m_textBox_LonD.Name = "m_textBox_LonD";
            this.m_textBox_LonD.Size = new System.Drawing.Size(75, 20);
            this.m_textBox_LonD.TabIndex = 50;
            this.m_textBox_LonD.TabStop = false;
            this.m_textBox_LonD.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // m_textBox_LonM
            // 
            this.m_textBox_LonM.Location = new System.Drawing.Point(97, 21);
            this.m_textBox_LonM.Name = "m_textBox_LonM";
            this.m_textBox_LonM.Size = new System.Drawing.Size(75, 20);
            this.m_textBox_LonM.TabIndex = 60;
            this.m_textBox_LonM.TabStop = false;
            this.m_textBox_LonM.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // m_textBox_LonS
            // 
            this.m_textBox_LonS.Location = new System.Drawing.Point(180, 21);
            this.m_textBox_LonS.Name = "m_textBox_LonS";
            this.m_textBox_LonS.Size = new System.Drawing.Size(75, 20);
            this.m_textBox_LonS.TabIndex = 70;
            this.m_textBox_LonS.TabStop = false;
            this.m_textBox_LonS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.m_textBox_LatS);
            this.groupBox2.Controls.Add(this.m_textBox_LatD);
            this.groupBox2.Controls.Add(this.m_textBox_LatM);
            this.groupBox2.Controls.Add(this.m_textBox_NS);
            this.groupBox2.Location = new System.Drawing.Point(12, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(305, 56);
            this.groupBox2.TabIndex = 117;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Latitude DD MM SS NS";
            // 
            // m_textBox_LatS
            // 
            this.m_textBox_LatS.Location = new System.Drawing.Point(180, 21);
            this.m_textBox_LatS.Name = "m_textBox_LatS";
            this.m_textBox_LatS.Size = new System.Drawing.Size(75, 20);
            this.m_textBox_LatS.TabIndex = 30;
            this.m_textBox_LatS.TabStop = false;
            this.m_textBox_LatS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // m_textBox_LatD
            // 
            this.m_textBox_LatD.Location = new System.Drawing.Point(14, 21);
            this.m_textBox_LatD.Name = "m_textBox_LatD";
            this.m_textBox_LatD.Size = new System.Drawing.Size(75, 20);
            this.m_textBox_LatD.TabIndex = 10;
            this.m_textBox_LatD.TabStop = false;
            this.m_textBox_LatD.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // m_textBox_LatM
            // 
            this.m_textBox_LatM.Location = new System.Drawing.Point(97, 21);
            this.m_textBox_LatM.Name = "m_textBox_LatM";
            this.m_textBox_LatM.Size = new System.Drawing.Size(75, 20);
            this.m_textBox_LatM.TabIndex = 20;
            this.m_textBox_LatM.TabStop = false;
            this.m_textBox_LatM.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // m_textBox_NS
            // 
            this.m_textBox_NS.Location = new System.Drawing.Point(263, 21);
            this.m_textBox_NS.Name = "m_textBox_NS";
            this.m_textBox_NS.Size = new System.Drawing.Size(27, 20);
            this.m_textBox_NS.TabIndex = 40;
            this.m_textBox_NS.TabStop = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.m_textBox_EW_To);
            this.groupBox1.Controls.Add(this.m_textBox_LonD_To);
            this.groupBox1.Controls.Add(this.m_textBox_LonM_To);
            this.groupBox1.Controls.Add(this.m_textBox_LonS_To);
            this.groupBox1.Location = new System.Drawing.Point(12, 200);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(305, 56);
            this.groupBox1.TabIndex = 118;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Longitude DD MM SS EW";
            // 
            // m_textBox_EW_To
            // 
            this.m_textBox_EW_To.Location = new System.Drawing.Point(263, 21);
            this.m_textBox_EW_To.Name = "m_textBox_EW_To";
            this.m_textBox_EW_To.Size = new System.Drawing.Size(27, 20);
            this.m_textBox_EW_To.TabIndex = 160;
            this.m_textBox_EW_To.TabStop = false;
            // 
            // m_textBox_LonD_To
            // 
            this.m_textBox_LonD_To.Location = new System.Drawing.Point(14, 21);
            this.m_textBox_LonD_To.Name = "m_textBox_LonD_To";
            this.m_textBox_LonD_To.Size = new System.Drawing.Size(75, 20);
            this.m_textBox_LonD_To.TabIndex = 130;
            this.m_textBox_LonD_To.TabStop = false;
            this.m_textBox_LonD_To.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // m_textBox_LonM_To
            // 
            this.m_textBox_LonM_To.Location = new System.Drawing.Point(97, 21);
            this.m_textBox_LonM_To.Name = "m_textBox_LonM_To";
            this.m_textBox_LonM_To.Size = new System.Drawing.Size(75, 20);
            this.m_textBox_LonM_To.TabIndex = 140;
            this.m_textBox_LonM_To.TabStop = false;
            this.m_textBox_LonM_To.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // m_textBox_LonS_To
            // 
            this.m_textBox_LonS_To.Location = new System.Drawing.Point(180, 21);
            this.m_textBox_LonS_To.Name = "m_textBox_LonS_To";
            this.m_textBox_LonS_To.Size = new System.Drawing.Size(75, 20);
            this.m_textBox_LonS_To.TabIndex = 150;
            this.m_textBox_LonS_To.TabStop = false;
            this.m_textBox_LonS_To.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.m_textBox_LatS_To);
            this.groupBox4.Controls.Add(this.m_textBox_LatD_To);
            this.groupBox4.Controls.Add(this.m_textBox_LatM_To);
            this.groupBox4.Controls.Add(this.m_textBox_NS_To);
            this.groupBox4.Location = new System.Drawing.Point(12, 137);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(305, 56);
            this.groupBox4.TabIndex = 117;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Latitude DD MM SS NS";
            // 
            // m_textBox_LatS_To
            // 
            this.m_textBox_LatS_To.Location = new System.Drawing.Point(180, 21);
            this.m_textBox_LatS_To.Name = "m_textBox_LatS_To";
            this.m_textBox_LatS_To.Size = new System.Drawing.Size(75, 20);
            this.m_textBox_LatS_To.TabIndex = 110;
            this.m_textBox_LatS_To.TabStop = false;
            this.m_textBox_LatS_To.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // m_textBox_LatD_To
            // 
            this.m_textBox_LatD_To.Location = new System.Drawing.Point(14, 21);
            this.m_textBox_LatD_To.Name = "m_textBox_LatD_To";
            this.m_textBox_LatD_To.Size = new System.Drawing.Size(75, 20);
            this.m_textBox_LatD_To.TabIndex = 90;
            this.m_textBox_LatD_To.TabStop = false;
            this.m_textBox_LatD_To.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // m_textBox_LatM_To
            // 
            this.m_textBox_LatM_To.Location = new System.Drawing.Point(97, 21);
            this.m_textBox_LatM_To.Name = "m_textBox_LatM_To";
            this.m_textBox_LatM_To.Size = new System.Drawing.Size(75, 20);
            this.m_textBox_LatM_To.TabIndex = 100;
            this.m_textBox_LatM_To.TabStop = false;
            this.m_textBox_LatM_To.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // m_textBox_NS_To
            // 
            this.m_textBox_NS_To.Location = new System.Drawing.Point(263, 21);
            this.m_textBox_NS_To.Name = "m_textBox_NS_To";
            this.m_textBox_NS_To.Size = new System.Drawing.Size(27, 20);
            this.m_textBox_NS_To.TabIndex = 120;
            this.m_textBox_NS_To.TabStop = false;
            // 
            // m_button_Distance
            // 
            this.m_button_Distance.Location = new System.Drawing.Point(26, 326);
            this.m_button_Distance.Name = "m_button_Distance";
            this.m_button_Distance.Size = new System.Drawing.Size(75, 23);
            this.m_button_Distance.TabIndex = 170;
            this.m_button_Distance.Text = "Distance";
            this.m_button_Distance.UseVisualStyleBackColor = true;
            this.m_button_Distance.Click += new System.EventHandler(this.OnDistance);
            // 
            // m_button_Close
            // 
            this.m_button_Close.Location = new System.Drawing.Point(226, 326);
            this.m_button_Close.Name = "m_button_Close";
            this.m_button_Close.Size = new System.Drawing.Size(75, 23);
            this.m_button_Close.TabIndex = 180;
            this.m_button_Close.Text = "Close";
            this.m_button_Close.UseVisualStyleBackColor = true;
            this.m_button_Close.Click += new System.EventHandler(this.OnClose);
            // 
            // m_textBox_Miles
            // 
            this.m_textBox_Miles.Location = new System.Drawing.Point(156, 21);
            this.m_textBox_Miles.Name = "m_textBox_Miles";
            this.m_textBox_Miles.Size = new System.Drawing.Size(134, 20);
            this.m_textBox_Miles.TabIndex = 116;
            this.m_textBox_Miles.TabStop = false;
            // 
            // m_textBox_Km
            // 
            this.m_textBox_Km.Location = new System.Drawing.Point(14, 21);
            this.m_textBox_Km.Name = "m_textBox_Km";
            this.m_textBox_Km.Size = new System.Drawing.Size(136, 20);
            this.m_textBox_Km.TabIndex = 108;
            this.m_textBox_Km.TabStop = false;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.m_textBox_Miles);
            this.groupBox5.Controls.Add(this.m_textBox_Km);
            this.groupBox5.Location = new System.Drawing.Point(12, 262);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(305, 56);
            this.groupBox5.TabIndex = 119;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Distance (km and miles)";
            // 
            // m_button_Clear
            // 
            this.m_button_Clear.Location = new System.Drawing.Point(126, 326);
            this.m_button_Clear.Name = "m_button_Clear";
            this.m_button_Clear.Size = new System.Drawing.Size(75, 23);
            this.m_button_Clear.TabIndex = 181;
            this.m_button_Clear.Text = "Clear";
            this.m_button_Clear.UseVisualStyleBackColor = true;
            this.m_button_Clear.Click += new System.EventHandler(this.OnClear);
            // 
            // Form_Distance
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(329, 361);
            this.Controls.Add(this.m_button_Clear);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.m_button_Close);
            this.Controls.Add(this.m_button_Distance);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox2);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form_Distance";
            this.Text = "Distance";
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        #region Initialize
        /// <summary>
        /// constructor
        /// </summary>
        public Form_Distance()
        {
            // Only the designer setup runs here, so every box starts empty.
            InitializeComponent();
        }
        #endregion

        #region Event callbacks
        private void OnClose(object sender, EventArgs e)
        {
            this.Close();
        }
        private void OnDistance(object sender, EventArgs e)
        {
            // Perform an Ellipsoid Great Circle distance calculation for the
            // two points entered in the text boxes.

            bool isLatNeg = Class_EllipsoidLLDistances.IsLatNegative(m_textBox_NS.Text);
            // Hemisphere letters become sign flags here, while the degree, minute and second text
            // goes on as raw strings, so those fields are parsed inside
            // Class_EllipsoidLLDistances.
            bool isLonNeg = Class_EllipsoidLLDistances.IsLonNegative(m_textBox_EW.Text);
            bool isLatNeg_To = Class_EllipsoidLLDistances.IsLatNegative(m_textBox_NS_To.Text);
            bool isLonNeg_To = Class_EllipsoidLLDistances.IsLonNegative(m_textBox_EW_To.Text);

            // From position
            Class_EllipsoidLLDistances ell = new Class_EllipsoidLLDistances(
                m_textBox_LatD.Text,
                m_textBox_LatM.Text,
                m_textBox_LatS.Text,
                m_textBox_LonD.Text,
                m_textBox_LonM.Text,
                m_textBox_LonS.Text,
                isLatNeg, 
                isLonNeg  
                );
            // To position
            double distanceKm = ell.CalculateDistance(
                m_textBox_LatD_To.Text,
                m_textBox_LatM_To.Text,
                m_textBox_LatS_To.Text,
                m_textBox_LonD_To.Text,
                m_textBox_LonM_To.Text,
                m_textBox_LonS_To.Text,
                isLatNeg_To,
                isLonNeg_To
                );
            // ToString uses the current culture's decimal separator and the default general
            // format, so the value is not rounded to a fixed number of places.
            this.m_textBox_Km.Text = distanceKm.ToString();
            // Miles are derived from the km result rather than computed separately, so both boxes
            // describe the same distance.
            double distanceMiles = Class_EllipsoidLLDistances.MilesFromKm(distanceKm);
            this.m_textBox_Miles.Text = distanceMiles.ToString();
        }
        // Returns 0 for an empty string; shows a message when the text cannot be parsed.
        private double ParseTextboxDouble(string aString)
        {
            double returnValue = 0.0;
            if (0 == aString.Length)
            {
                return returnValue;
            }
            try
            {
                returnValue = double.Parse(aString);
            }

            catch (System.Exception)
            {
                MessageBox.Show("Cannot parse", "Input Error");
            }
            return returnValue;
        }
        // clears out the display and any misinformation
        private void ClearDisplay()
        {
            // From position
            this.m_textBox_LatD.Text = string.Empty;
            this.m_textBox_LatM.Text = string.Empty;
            this.m_textBox_LatS.Text = string.Empty;
            this.m_textBox_NS.Text = string.Empty;
            this.m_textBox_LonD.Text = string.Empty;
            this.m_textBox_LonM.Text = string.Empty;
            this.m_textBox_LonS.Text = string.Empty;
            this.m_textBox_EW.Text = string.Empty;
            //To Position textbox entries
            this.m_textBox_LatD_To.Text = string.Empty;
            this.m_textBox_LatM_To.Text = string.Empty;
            this.m_textBox_LatS_To.Text = string.Empty;
            this.m_textBox_NS_To.Text = string.Empty;
            this.m_textBox_LonD_To.Text = string.Empty;
            this.m_textBox_LonM_To.Text = string.Empty;
            this.m_textBox_LonS_To.Text = string.Empty;
            this.m_textBox_EW_To.Text = string.Empty;
            // The results textboxes
            this.m_textBox_Km.Text = string.Empty;
            // Results are emptied along with the inputs, so no distance stays on screen beside
            // positions that are gone.
            this.m_textBox_Miles.Text = string.Empty;
        }
        private void OnClear(object sender, EventArgs e)
        {
           ClearDisplay();
        }

        #endregion
        }

    /// <summary>
    /// Reads a product's install, registration, version, first-run and folder data from the
    /// registry once, in Construct, into fields. Getters return those cached fields, and setters
    /// update the field and then write back through m_RegistryKey_Product. That key is the only
    /// handle kept open, so while it is null every write fails and returns false or is ignored.
    /// </summary>
    public class Class_NoAdmin
    {
        //======================================
        // Product settings are kept under SOFTWARE\<manufacturer>\<product> in
        // HKEY_CURRENT_USER, or in HKEY_LOCAL_MACHINE when isAdminOnly is set.
        // If either key is missing, IsInstalled is false.
        //======================================
        #region Constants
        public const string kRegistrySoftware = @"SOFTWARE";
        public const string kManufacturer = "Brirotix";

        // version String formatting - see PutVersion
        private const string kVersionFormat = @"yyMMddHHmmss";

        // product registry sub-key names
        private const string kInstallPath = @"R01";
        /// <summary>
        /// Date values are QWORDs made by DateTime.ToBinary; see PutRegistryDate and RegistryDate.
        /// </summary>
        private const string kInstallDate = @"R02";
        private const string kVersionDate = @"R03";
        private const string kRegistrationDate = @"R04";

        // R05, R06, R08 and R09 - interpreted as C strings
        private const string kRegisteredPerson = @"R05";
        private const string kRegisteredCompany = @"R06";
        /// <summary>
        /// R07 is a date value like R02 to R04, not a string.
        /// </summary>
        private const string kFirstRunDate = @"R07";
        private const string kStartFolder = @"R08";
        private const string kListFolder = @"R09";

        /// <summary>
        /// Appended by ProductName once IsRegistered is true.
        /// </summary>
        private const string kProductRegisteredSuffix = @" Pro";
        private const string kDefaultPath = @"c:\Program Files\Brirotix\";

        #endregion Constants

        #region Variables
        // Product name used as the registry sub-key below the manufacturer key
        private string m_ProductName;

        // Date used to mark a date as unknown.
        private DateTime m_NonceDate;

        // Store registry data in 'Computer' section (HKEY_LOCAL_MACHINE) instead of the current user's.
        private bool m_IsAdminOnly;
        
        /// <summary>
        /// Writable handle to SOFTWARE, then manufacturer, then product, opened in Construct; null
        /// when the product is not installed or the key could not be opened for writing.
        /// </summary>
        private RegistryKey m_RegistryKey_Product;

        /// <summary>
        /// Set true only when the product key opened; otherwise the fields below keep their
        /// defaults.
        /// </summary>
        private bool m_IsInstalled;
        
        private string m_InstallPath;
        /// <summary>
        /// Date fields hold m_NonceDate when unknown; string fields hold empty strings.
        /// </summary>
        private DateTime m_InstallDate;
        private DateTime m_FirstRunDate;
        private DateTime m_RegistrationDate;
        private DateTime m_VersionDate;
        private string m_RegisteredPerson;
        private string m_RegisteredCompany;
        private string m_StartFolder;
        private string m_ListFolder;
        #endregion Variables

        #region Construction
        /// <summary>
        /// Uses the current user's hive.
        /// </summary>
        public Class_NoAdmin(string aProductName)
        {
            Construct(aProductName, false);
        }

        public Class_NoAdmin(string aProductName, bool isAdminOnly)
        {
            Construct(aProductName, isAdminOnly);
        }

        /// <summary>
        /// Shared body of both constructors: defaults first, then the key path is opened level by
        /// level, returning early as soon as a level is missing.
        /// </summary>
        private void Construct(string aProductName, bool isAdminOnly)
        {
            m_ProductName = aProductName;
            m_RegistryKey_Product = null;
            m_IsInstalled = false;
            m_IsAdminOnly = isAdminOnly;
            m_NonceDate = new DateTime(1900, 1, 1, 1, 1, 1);   // Used for 'unknown; fill with 1/1/1900 1:01:01 AM
            // Defaults are set before any registry access, so each early return leaves the object
            // not installed with unknown values.
            m_FirstRunDate = m_InstallDate =  m_RegistrationDate = m_VersionDate  = m_NonceDate;
            m_StartFolder = m_ListFolder = m_RegisteredCompany = m_RegisteredPerson = m_InstallPath = string.Empty;

            RegistryKey hkcu = Microsoft.Win32.Registry.CurrentUser; // Root key for admin user - usually writable
            RegistryKey hklm = Microsoft.Win32.Registry.LocalMachine; // Root key for all uses - usually not writable
            RegistryKey rk1 = null; // RegistryKey_Manufacturer;
            RegistryKey rk2 = null; // RegistryKey_Software;
            // Both levels are opened writable. If SOFTWARE comes back null, the next call throws
            // into the catch; a permission error ends the same way, and rk1 stays null.
            try
            {
                if (isAdminOnly)
                {
                    rk2 = hklm.OpenSubKey(Class_NoAdmin.kRegistrySoftware, true);
                    rk1 = rk2.OpenSubKey(kManufacturer, true);
                }
                else
                {
                    rk2 = hkcu.OpenSubKey(Class_NoAdmin.kRegistrySoftware, true);
                    rk1 = rk2.OpenSubKey(kManufacturer, true);
                }
            }
            catch(Exception)
            {
            }
            if (rk2 != null)
            {
                // rk2 is needed only to reach rk1; rk1 is its own handle and stays open after rk2
                // is closed.
                rk2.Close();
            }
            // A missing or unopenable manufacturer key counts as not installed.
            if (rk1 == null)
            {
                m_IsInstalled = false;
                return;
            }

            try
            {
                // Opened writable so the property setters can write back; a failure leaves the
                // field null.
                m_RegistryKey_Product = rk1.OpenSubKey(aProductName, true);
            }
            catch (Exception)
            {

            }
            // rk1 is closed on both paths; only the product key is kept.
            rk1.Close();
            if (m_RegistryKey_Product == null)
            {
                m_IsInstalled = false;
                return;
            }
            // Each helper below falls back to an empty string or m_NonceDate for a missing or
            // mistyped value, so construction does not throw here.
            m_IsInstalled = true;
            // The install path is a plain string value, while person, company and folders are read
            // as byte arrays.
            m_InstallPath = GetStringValueFor(kInstallPath);
            m_RegisteredPerson = BinaryString(kRegisteredPerson);
            m_RegisteredCompany = BinaryString(kRegisteredCompany);
            m_StartFolder = BinaryString(kStartFolder);
            m_ListFolder = BinaryString(kListFolder);

            m_InstallDate = RegistryDate(kInstallDate);
            m_RegistrationDate = RegistryDate(kRegistrationDate);
            m_VersionDate = RegistryDate(kVersionDate);
            m_FirstRunDate = RegistryDate(kFirstRunDate);
        }

        // Returns an empty string if the value cannot be read.
        private string GetStringValueFor(string aKeyName)
        {
            string sValue;
            try
            {
                // A missing value returns the empty-string default; a value of another registry
                // type fails the cast and also gives empty.
                sValue = (string)m_RegistryKey_Product.GetValue(aKeyName, string.Empty);
            }
            catch (Exception)
            {
                return string.Empty;
            }
            return sValue;
        }

        // Returns false if the value cannot be written.
        private bool SetStringValueFor(string aName, string aValue)
        {
            try
            {
                m_RegistryKey_Product.SetValue(aName, aValue);
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }
        #endregion Construction

        #region Access properties
        // True if storage in HKEY_LOCAL_MACHINE was requested
        public bool IsAdminOnly
        {
            get { return m_IsAdminOnly; }
        }

        public bool IsInstalled
        {
            // False whenever the manufacturer or product key could not be opened writable, even if
            // it exists read-only.
            get { return m_IsInstalled; }
        }

        public RegistryKey RegistryKey_Product
        {
            // Hands out the open key itself, so callers share the handle with this object.
            get { return m_RegistryKey_Product; }
        }

        public string InstallPath
        {
            get { return m_InstallPath; }
        }

        public DateTime FirstRunDate
        {
            get { return m_FirstRunDate; }
            // The field changes even when the write fails, because PutRegistryDate's result is
            // ignored here.
            set
            {
                m_FirstRunDate = value;
                PutRegistryDate(kFirstRunDate, m_FirstRunDate);
            }
        }

        public DateTime InstallDate
        {
            get { return m_InstallDate; }
            set
            {
                m_InstallDate = value;
                PutRegistryDate(kInstallDate, m_InstallDate);
            }
        }

        public DateTime RegistrationDate
        {
            get { return m_RegistrationDate; }
            set
            {
                m_RegistrationDate = value;
                PutRegistryDate(kRegistrationDate, m_RegistrationDate);
            }
        }
        #endregion


        #region Function interface
        // Query - true if first run
        public bool IsFirstRun()
        {
            // True while the first-run date still equals the sentinel: missing, unreadable, or
            // never loaded because the product is not installed.
            return (m_NonceDate.Equals(m_FirstRunDate));
        }

        // Returns true if update was made, i.e. if first run
        public bool SetFirstRunDate()
        {
            if (!IsFirstRun())
                return false;
            // Writes the current local time to the registry; m_FirstRunDate itself is not updated
            // here.
            return PutRegistryDate(kFirstRunDate, DateTime.Now);
        }
        
        // Query - returns true if registered
        public bool IsRegistered()
        {
            // True once a valid registration date was loaded or set through RegistrationDate.
            return (!m_NonceDate.Equals(m_RegistrationDate));
        }

        // Returns the unknown date if the value is missing or invalid
        private DateTime RegistryDate(string aKeyName)
        {
            if (m_RegistryKey_Product == null)
            {
                return m_NonceDate;
            }
            // long.MinValue is the default handed to GetValue and then tested as "missing".
            long lDate = long.MinValue;
            try
            {
                // QWORD values come back boxed as long; any other registry type fails the unboxing
                // cast and yields the sentinel.
                lDate = (long)m_RegistryKey_Product.GetValue(aKeyName, long.MinValue);
            }
            catch (Exception)
            {
                return m_NonceDate;
            }
            if (lDate == long.MinValue)
            {
                return m_NonceDate;
            }
            DateTime dtDate;
            try
            {
                // FromBinary restores the Kind bits that ToBinary packed and throws on an
                // out-of-range value, which also maps to the sentinel.
                dtDate = DateTime.FromBinary(lDate);
            }
            catch (Exception)
            {
                return m_NonceDate;
            }
            return dtDate;
        }

        // Returns false if the value cannot be written
        private bool PutRegistryDate(string aName, DateTime aDateTime)
        {
            try
            {
                // Stored as QWORD so RegistryDate can unbox it as long; a null product key throws
                // and returns false.
                m_RegistryKey_Product.SetValue(aName, aDateTime.ToBinary(), RegistryValueKind.QWord);
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        // To store a string as a REG_BINARY value.
        private bool PutBinaryString(string aName, string aStringValue)
        {
            byte[] bVals = null;
            try
            {
                // UTF-8 bytes with no trailing zero; BinaryString stops at a zero byte or at the
                // end, so both forms read back alike. A null string throws in ToCharArray and
                // returns false.
                bVals = Encoding.UTF8.GetBytes(aStringValue.ToCharArray());
            }
            catch (Exception)
            {
                return false;
            }

            try
            {
                m_RegistryKey_Product.SetValue(aName, bVals, RegistryValueKind.Binary);
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        //To retrieve a string as a REG_BINARY value.
        private string BinaryString(string aName)
        {
            byte[] gbVals = null;
            try
            {
                // A missing value returns the string default, which fails the byte[] cast and
                // gives an empty string; a null product key ends the same way.
                gbVals = (byte[])m_RegistryKey_Product.GetValue(aName, string.Empty);
            }
            catch (Exception)
            {
                return string.Empty;
            }
            //'Stop as soon as there's a 0 character; original string probably made with strdup.

            int x = 0;
            // Example: bytes 0x41 0x42 0x00 0x43 stop with x = 2 and decode "AB"; with no zero
            // byte the whole array is decoded.
            for (; x < gbVals.Length; x++)
            {
                if (gbVals[x] == 0) 
                {
                    break;
                }
            }
            return Encoding.UTF8.GetString(gbVals, 0, x);
        }

        public DateTime VersionDate
        {
            get
            {
                return m_VersionDate;
            }
        }

        /// <summary>
        /// Version string in "yyMMddHHmmss"
        /// </summary>
        public string Version()
        {
            // Twelve characters, two per component; PutVersion reads them back in the same order.
            return m_VersionDate.ToString(kVersionFormat);
        }

       

        /// <summary>
        /// Sets a new version for the currently open registray.
        /// </summary>
        public bool NewVersion(DateTime aDateTime)
        {
            // An equal date skips the write and reports false, so false does not always mean a
            // failed write.
            if (aDateTime.Equals(m_VersionDate))
            {
                return false;
            }
            // The field takes the new value before the write and keeps it even if the write fails.
            m_VersionDate = aDateTime;
            return PutRegistryDate(kVersionDate, m_VersionDate);
        }

        /// <summary>
        /// Accept a string formatted as kVersionFormat; presumably obtained by calling Version()
        /// </summary>
        public bool PutVersion(string aString)
        {
            // Only the first twelve characters are read; shorter input is rejected and a longer
            // tail is ignored.
            if (aString.Length < kVersionFormat.Length)
            {
                return false;
            }
            const int kDateComponents = 6;
            string[] subStrings = new string[kDateComponents] { @"yy", @"mm", @"dd", @"HH", @"mm", @"ss" };
            int[] subInts = new int[kDateComponents] { 0, 0, 0, 0, 0, 0 };
            int offset = 0;

            // Parse subStrings from aString
            for (int x = 0; x < subStrings.Length; x++)
            {
                // Each pass overwrites subStrings[x] with a two-character slice at offsets 0, 2,
                // 4, 6, 8 and 10.
                subStrings[x] = aString.Substring(offset, 2);
                try
                {
                    // Non-digit text throws and returns false with m_VersionDate untouched.
                    subInts[x] = Int32.Parse(subStrings[x]);
                }
                catch (Exception)
                {
                    return false;
                }
                offset += 2;
            }

            // Reassemble subInts into DateTime
            try
            {
                // ToFourDigitYear uses the invariant Gregorian calendar's two-digit-year cut-off:
                // values up to it map into the 2000s, higher ones into the 1900s.
                int year = System.Globalization.CultureInfo.InvariantCulture.Calendar.ToFourDigitYear(subInts[0]);
                // An impossible month, day or time, such as a month field of 13, throws here, so
                // false is returned before anything is written.
                m_VersionDate = new DateTime(year, subInts[1], subInts[2], subInts[3], subInts[4], subInts[5]);
            }
            catch (Exception)
            {
                return false;
            }
            
            return PutRegistryDate(kVersionDate, m_VersionDate);
        }

        public string RegisteredPerson
        {
            get
            {
                return m_RegisteredPerson;
            }
            set
            {
                m_RegisteredPerson = value;
                // Writes UTF-8 bytes, the same form BinaryString reads at construction.
                PutBinaryString(kRegisteredPerson, m_RegisteredPerson);
            }
        }

        public string RegisteredCompany
        {
            get
            {
                return m_RegisteredCompany;
            }
            set
            {
                m_RegisteredCompany = value;
                PutBinaryString(kRegisteredCompany, m_RegisteredCompany);
            }
        }

        /// <summary>
        /// "ACC2010 Pro" if registered, else "ACC2010"
        /// </summary>
        public string ProductName
        {
            get
            {
                // Reads the cached registration date, so the suffix appears once RegistrationDate
                // is set on this object.
                if (!IsRegistered())
                {
                    return m_ProductName;
                }
                return (m_ProductName + kProductRegisteredSuffix);
            }
        }
        public string StartFolder
        {
            get { return m_StartFolder;}
            set 
            { 
                m_StartFolder = value;
                // This is the folder Form_JpgGrid reopens on load.
                PutBinaryString(Class_NoAdmin.kStartFolder, m_StartFolder);
            }
        }

        public string ListFolder
        {
            get { return m_ListFolder;}
            set 
            { 
                m_ListFolder = value;
                PutBinaryString(Class_NoAdmin.kListFolder, m_ListFolder);
            }
        }



        #endregion Function interface
    }

    /// <summary>
    /// Main window that lists the JPG files of one folder carrying GPS data, one read-only row
    /// each, and opens the other tool forms from its buttons.
    /// </summary>
    public class Form_JpgGrid : System.Windows.Forms.Form
    {
        #region Dispose and InitializeComponent
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox m_textBox_Folder;
        private System.Windows.Forms.Button m_button_Browse;
        private System.Windows.Forms.DataGridView m_dataGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn m_column_File;
        private System.Windows.Forms.DataGridViewTextBoxColumn m_column_Date;
        private System.Windows.Forms.DataGridViewTextBoxColumn m_column_Time;
        private System.Windows.Forms.DataGridViewTextBoxColumn m_column_Latitude;
        private System.Windows.Forms.DataGridViewTextBoxColumn m_column_Longitude;
        private System.Windows.Forms.Button m_button_OneGps;
        private System.Windows.Forms.Button m_button_FindMore;
        private System.Windows.Forms.Button m_button_Register;
        private System.Windows.Forms.Button m_button_Close;
        private System.Windows.Forms.FolderBrowserDialog m_folderBrowserDialog;

        /// <summary>
        /// Settings object for the product, kept in the current user's hive and shared with the
        /// register dialog.
        /// </summary>
        private Class_NoAdmin m_Class_NoAdmin;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Grid and folder group anchor to the form edges so they resize with it; the grid allows
        /// no added or deleted rows and selects one full row at a time, which OnFindMore relies on.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.m_textBox_Folder = new System.Windows.Forms.TextBox();
            this.m_button_Browse = new System.Windows.Forms.Button();
            this.m_dataGridView = new System.Windows.Forms.DataGridView();
            this.m_column_File = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.m_column_Date = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.m_column_Time = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.m_column_Latitude = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.m_column_Longitude = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.m_button_OneGps = new System.Windows.Forms.Button();
            this.m_button_FindMore = new System.Windows.Forms.Button();
            this.m_button_Register = new System.Windows.Forms.Button();
            this.m_button_Close = new System.Windows.Forms.Button();
            this.m_folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_dataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.m_textBox_Folder);
            this.groupBox1.Controls.Add(this.m_button_Browse);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(616, 56);
            this.groupBox1.TabIndex = 10;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Folder";
            // 
            // m_textBox_Folder
            // 
            this.m_textBox_Folder.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.m_textBox_Folder.Location = new System.Drawing.Point(15, 21);
            this.m_textBox_Folder.Name = "m_textBox_Folder";
            this.m_textBox_Folder.ReadOnly = true;
            this.m_textBox_Folder.Size = new System.Drawing.Size(505, 20);
            this.m_textBox_Folder.TabIndex = 20;
            this.m_textBox_Folder.TabStop = false;
            // 
            // m_button_Browse
            // 
            this.m_button_Browse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.m_button_Browse.Location = new System.Drawing.Point(526, 19);
            this.m_button_Browse.Name = "m_button_Browse";
            this.m_button_Browse.Size = new System.Drawing.Size(75, 23);
            this.m_button_Browse.TabIndex = 30;
            this.m_button_Browse.Text = "Browse";
            this.m_button_Browse.UseVisualStyleBackColor = true;
            this.m_button_Browse.Click += new System.EventHandler(this.OnBrowse);
            // 
            // m_dataGridView
            // 
            this.m_dataGridView.AllowUserToAddRows = false;
            this.m_dataGridView.AllowUserToDeleteRows = false;
            this.m_dataGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.m_dataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.m_column_File,
            this.m_column_Date,
            this.m_column_Time,
            this.m_column_Latitude,
            this.m_column_Longitude});
            this.m_dataGridView.Location = new System.Drawing.Point(12, 75);
            this.m_dataGridView.MultiSelect = false;
            this.m_dataGridView.Name = "m_dataGridView";
            this.m_dataGridView.ReadOnly = true;
            this.m_dataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.m_dataGridView.Size = new System.Drawing.Size(616, 280);
            this.m_dataGridView.TabIndex = 40;
            // 
            // m_column_File
            // 
            this.m_column_File.HeaderText = "File";
            this.m_column_File.Name = "m_column_File";
            this.m_column_File.ReadOnly = true;
            this.m_column_File.Width = 180;
            // 
            // m_column_Date
            // 
            this.m_column_Date.HeaderText = "Date";
            this.m_column_Date.Name = "m_column_Date";
            this.m_column_Date.ReadOnly = true;
            // 
            // m_column_Time
            // 
            this.m_column_Time.HeaderText = "Time";
            this.m_column_Time.Name = "m_column_Time";
            this.m_column_Time.ReadOnly = true;
            // 
            // m_column_Latitude
            // 
            this.m_column_Latitude.HeaderText = "Latitude";
            this.m_column_Latitude.Name = "m_column_Latitude";
            this.m_column_Latitude.ReadOnly = true;
            // 
            // m_column_Longitude
            // 
            this.m_column_Longitude.HeaderText = "Longitude";
            this.m_column_Longitude.Name = "m_column_Longitude";
            this.m_column_Longitude.ReadOnly = true;
            // 
            // m_button_OneGps
            // 
            this.m_button_OneGps.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.m_button_OneGps.Location = new System.Drawing.Point(12, 365);
            this.m_button_OneGps.Name = "m_button_OneGps";
            this.m_button_OneGps.Size = new System.Drawing.Size(75, 23);
            this.m_button_OneGps.TabIndex = 50;
            this.m_button_OneGps.Text = "One GPS";
            this.m_button_OneGps.UseVisualStyleBackColor = true;
            this.m_button_OneGps.Click += new System.EventHandler(this.OnOneGps);
            // 
            // m_button_FindMore
            // 
            this.m_button_FindMore.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.m_button_FindMore.Location = new System.Drawing.Point(93, 365);
            this.m_button_FindMore.Name = "m_button_FindMore";
            this.m_button_FindMore.Size = new System.Drawing.Size(75, 23);
            this.m_button_FindMore.TabIndex = 60;
            this.m_button_FindMore.Text = "Find More";
            this.m_button_FindMore.UseVisualStyleBackColor = true;
            this.m_button_FindMore.Click += new System.EventHandler(this.OnFindMore);
            // 
            // m_button_Register
            // 
            this.m_button_Register.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.m_button_Register.Location = new System.Drawing.Point(174, 365);
            this.m_button_Register.Name = "m_button_Register";
            this.m_button_Register.Size = new System.Drawing.Size(75, 23);
            this.m_button_Register.TabIndex = 70;
            this.m_button_Register.Text = "Register";
            this.m_button_Register.UseVisualStyleBackColor = true;
            this.m_button_Register.Click += new System.EventHandler(this.OnRegister);
            // 
            // m_button_Close
            // 
            this.m_button_Close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.m_button_Close.Location = new System.Drawing.Point(553, 365);
            this.m_button_Close.Name = "m_button_Close";
            this.m_button_Close.Size = new System.Drawing.Size(75, 23);
            this.m_button_Close.TabIndex = 80;
            this.m_button_Close.Text = "Close";
            this.m_button_Close.UseVisualStyleBackColor = true;
            this.m_button_Close.Click += new System.EventHandler(this.OnClose);
            // 
            // Form_JpgGrid
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 400);
            this.Controls.Add(this.m_button_Close);
            this.Controls.Add(this.m_button_Register);
            this.Controls.Add(this.m_button_FindMore);
            this.Controls.Add(this.m_button_OneGps);
            this.Controls.Add(this.m_dataGridView);
            this.Controls.Add(this.groupBox1);
            this.Name = "Form_JpgGrid";
            this.Text = "Casablanca";
            this.Load += new System.EventHandler(this.OnLoad);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_dataGridView)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        #region Initialize
        /// <summary>
        /// constructor
        /// </summary>
        public Form_JpgGrid()
        {
            InitializeComponent();
            // Created after the controls; OnLoad runs later and reads it for the title and the
            // start folder.
            m_Class_NoAdmin = new Class_NoAdmin("Casablanca");
        }
        #endregion

        #region Event callbacks
        private void OnLoad(object sender, EventArgs e)
        {
            this.Text = m_Class_NoAdmin.ProductName;

            // Directory.Exists is false for the empty string a missing StartFolder value yields,
            // so a first start shows an empty grid.
            if (Directory.Exists(m_Class_NoAdmin.StartFolder))
            {
                ListFolder(m_Class_NoAdmin.StartFolder);
            }
        }

        private void OnBrowse(object sender, EventArgs e)
        {
            // A cancelled dialog leaves the current list and the stored folder unchanged.
            if (DialogResult.OK != m_folderBrowserDialog.ShowDialog()) return;

            ListFolder(m_folderBrowserDialog.SelectedPath);
            // Stored after listing; the write is ignored when the product key is not open.
            m_Class_NoAdmin.StartFolder = m_folderBrowserDialog.SelectedPath;
        }

        private void OnOneGps(object sender, EventArgs e)
        {
            Form_OneGps Form_OneGps = new Form_OneGps();
            // Shown modeless, so each click opens another instance.
            Form_OneGps.Show();
        }

        private void OnFindMore(object sender, EventArgs e)
        {
            // MultiSelect is off, so SelectedRows holds at most one row.
            if (m_dataGridView.SelectedRows.Count < 1) return;

            // The row Tag is the Class_JpgGps stored by ListJpgGps, whose FindGps already
            // succeeded.
            Form_SameTimePlace Form_SameTimePlace = new Form_SameTimePlace((Class_JpgGps)m_dataGridView.SelectedRows[0].Tag);
            Form_SameTimePlace.Show();
        }

        private void OnRegister(object sender, EventArgs e)
        {
            // Modal and disposed on return; it gets the same settings object, so changes made
            // through it are seen here.
            using (Form_Register Form_Register = new Form_Register(m_Class_NoAdmin))
            {
                Form_Register.ShowDialog();
            }
            // Re-read so a registration date set through the shared object updates the title
            // suffix.
            this.Text = m_Class_NoAdmin.ProductName;
        }

        private void OnClose(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region List Folder
        // One row for each JPG of the folder that holds GPS data.
        private void ListFolder(string aFolder)
        {
            m_textBox_Folder.Text = aFolder;
            // Rows are cleared first so a new folder replaces the old list instead of adding to
            // it.
            m_dataGridView.Rows.Clear();

            // GetFiles throws for a missing folder; both callers pass a path that exists or came
            // from the dialog.
            DirectoryInfo aDirectoryInfo = new DirectoryInfo(aFolder);
            // Two passes because *.jpg does not match the four-letter .jpeg extension; neither
            // pass searches subfolders.
            ListJpgGps(aDirectoryInfo.GetFiles("*.jpg"));
            ListJpgGps(aDirectoryInfo.GetFiles("*.jpeg"));
        }

        private void ListJpgGps(FileInfo[] arrJpg)
        {
            foreach (FileInfo Jpg in arrJpg)
            {
                Class_JpgGps classJpgGps = new Class_JpgGps(Jpg);
                // Files without GPS data are skipped, so the grid can hold fewer rows than the
                // folder has JPGs.
                if (!classJpgGps.FindGps()) continue;

                // Values fill the File, Date, Time, Latitude and Longitude columns in that order;
                // the returned index locates the new row for its Tag.
                int rowIndex = m_dataGridView.Rows.Add(Jpg.Name, classJpgGps.DateSort, classJpgGps.TimeSort,
                                                       classJpgGps.LatitudeSort, classJpgGps.LongitudeSort);
                m_dataGridView.Rows[rowIndex].Tag = classJpgGps;
            }
        }
        #endregion
    }
}
