/*
 * Settings dialog for the main search form: it reads stored settings through the calling form's
 * configFile and its labels and images through that form's langFile, builds one checkbox row per
 * website, and on save copies the user's choices into public properties for the caller to read.
 * The constructor runs in a fixed order: controls are created, then stored values are loaded
 * (which also sets strFavorites), then website rows are built from those favorites. The dialog
 * never writes the configuration itself. Callers check IsSave, then read RecordPerPage, Favorites,
 * InterfaceLanguage and IsLanguageChanged. The window is borderless with rounded corners, and
 * dragging its title area or labels moves it.
 */
using DatasheetSearch;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace DataSheetSearch
{
    public class frmSetting : Form
    {
        #region Move Borderless WinForm
        /// <summary>
        /// Win32 message for a left click in the non-client area; with HT_CAPTION as the hit-test
        /// code, Windows treats a drag as a title-bar drag.
        /// </summary>
        public const int WM_NCLBUTTONDOWN = 0xA1;
        public const int HT_CAPTION = 0x2;

        /// <summary>
        /// Returns a GDI region handle that the caller must free with DeleteObject once a Region
        /// has been built from it.
        /// </summary>
        [DllImport("Gdi32.dll", EntryPoint = "CreateRoundRectRgn")]
        private static extern IntPtr CreateRoundRectRgn
        (
            int nLeftRect, // x-coordinate of upper-left corner
            int nTopRect, // y-coordinate of upper-left corner
            int nRightRect, // x-coordinate of lower-right corner
            int nBottomRect, // y-coordinate of lower-right corner
            int nWidthEllipse, // width of ellipse
            int nHeightEllipse // height of ellipse
        );

        [DllImport("gdi32.dll")]
        static extern bool DeleteObject(IntPtr hObject);

        [DllImportAttribute("user32.dll")]
        public static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);

        [DllImport("user32.dll")]
        public static extern bool ReleaseCapture();
        #endregion

        #region Declare Class

        private Security security;
        private ConfigFile iniFile;
        private LangFile langFile;

        internal CustomPanel CustomPanel1;
        private GroupBox groupBox3;
        private TextBox txtHostName;
        private Button btnSave;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;

        #endregion

        #region Initialize Variables

        private string iniRecordPerPage;
        /// <summary>
        /// True only when Save picks a language that differs from the stored InterfaceLanguage
        /// config value.
        /// </summary>
        public bool IsLanguageChanged
        {
            get { return booLanguageChanged; }
        }
        private string iniFavorites;
        /// <summary>
        /// Becomes true only when btnSave_Click gets through without an exception; closing any
        /// other way leaves it false.
        /// </summary>
        public bool IsSave
        {
            get { return booIsSave; }
        }
        private int intNumOfWebsite;
        private bool booLanguageChanged;
        private bool booIsSave;
        private DataRow drDispSeq; // Display Sequence Data Row(**, ASCII, OriginalSeq)
        private DataTable dtDispSeq = new DataTable(); // Display Sequence Data Table(**, ASCII, OriginalSeq)

        /// <summary>
        /// Holds the trimmed combo text after Save, such as "15", not the space-prefixed list
        /// entry.
        /// </summary>
        public string RecordPerPage
        {
            get { return iniRecordPerPage; }
            set { iniRecordPerPage = value; }
        }
        /// <summary>
        /// After Save, holds the comma-joined unique codes of the checked websites, such as "A,C".
        /// </summary>
        public string Favorites
        {
            get { return iniFavorites; }
            set { iniFavorites = value; }
        }

        private string iniInterfaceLanguage;
        public string InterfaceLanguage
        {
            get { return iniInterfaceLanguage; }
            set { iniInterfaceLanguage = value; }
        }

        private string iniLanguageFilePath;
        public string LanguageFilePath
        {
            get { return iniLanguageFilePath; }
            set { iniLanguageFilePath = value; }
        }
        private bool bolIsAllowEdit;
        private Button btnClose;
        private Label label5;
        private Label label13;
        private TextBox txtHostPassword;
        private TextBox txtHostUsername;
        private Label label12;
        private Label lblRecordPerPage;
        private ComboBox cbxRecordPerPage;
        private Label lblSetting;
        private PictureBox pbxCancel;
        private Label lblSourceWebsite;
        private PictureBox pbxSave;
        private GroupBox gbLanguage;
        private RadioButton rbSCH;
        private RadioButton rbENG;
        private Label lblInterfaceLanguage;
        private FlowLayoutPanel flpanel_Favs_Wrapper;
        private Panel panel_fav_template;
        private CheckBox cb_fav_template;
        private System.ComponentModel.IContainer components;

        #endregion

        #region Declare Variables

        //Main Form
        private frmDatasheetSearch mainForm;

        //Setting
        private string strIniFilePath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData);
        private string strAppName = System.Windows.Forms.Application.ExecutablePath;
        private string strLangFilePath = string.Empty;
        /// <summary>
        /// Default used when the stored RecordPerPage value cannot be parsed as an integer.
        /// </summary>
        private int intRecordPerPage = 10;
        private string strFavorites = string.Empty;
        private List<WebsiteObject> wsList = new List<WebsiteObject>();

        /// <summary>
        /// Prepended to the record count so the combo text matches the list entries, which all
        /// begin with a space.
        /// </summary>
        private string strSpace = " ";

        #endregion

        #region Containers

        public frmSetting(Form callingForm, List<WebsiteObject> wsList)
        {
            // If callingForm is not a frmDatasheetSearch, mainForm is null and the next steps
            // throw, because they read mainForm.configFile and mainForm.langFile.
            mainForm = callingForm as frmDatasheetSearch;

            InitializeComponent();
            // Must run before showWebsites, which splits the strFavorites value loaded here.
            InitializeSystemValue();

            showWebsites(wsList);
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSetting));
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.CustomPanel1 = new CustomPanel();
            this.flpanel_Favs_Wrapper = new System.Windows.Forms.FlowLayoutPanel();
            this.panel_fav_template = new System.Windows.Forms.Panel();
            this.cb_fav_template = new System.Windows.Forms.CheckBox();
            this.gbLanguage = new System.Windows.Forms.GroupBox();
            this.rbENG = new System.Windows.Forms.RadioButton();
            this.rbSCH = new System.Windows.Forms.RadioButton();
            this.lblInterfaceLanguage = new System.Windows.Forms.Label();
            this.pbxSave = new System.Windows.Forms.PictureBox();
            this.pbxCancel = new System.Windows.Forms.PictureBox();
            this.lblSourceWebsite = new System.Windows.Forms.Label();
            this.lblSetting = new System.Windows.Forms.Label();
            this.lblRecordPerPage = new System.Windows.Forms.Label();
            this.cbxRecordPerPage = new System.Windows.Forms.ComboBox();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.txtHostPassword = new System.Windows.Forms.TextBox();
            this.txtHostUsername = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtHostName = new System.Windows.Forms.TextBox();
            this.CustomPanel1.SuspendLayout();
            this.flpanel_Favs_Wrapper.SuspendLayout();
            this.panel_fav_template.SuspendLayout();
            this.gbLanguage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxSave)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxCancel)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // columnHeader1
            // 
            this.columnHeader1.Width = 300;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Width = 100;
            // 
            // CustomPanel1
            // 
            this.CustomPanel1.BackColor = System.Drawing.Color.Gainsboro;
            this.CustomPanel1.BorderColor = System.Drawing.Color.Transparent;
            this.CustomPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CustomPanel1.Controls.Add(this.flpanel_Favs_Wrapper);
            this.CustomPanel1.Controls.Add(this.gbLanguage);
            this.CustomPanel1.Controls.Add(this.lblInterfaceLanguage);
            this.CustomPanel1.Controls.Add(this.pbxSave);
            this.CustomPanel1.Controls.Add(this.pbxCancel);
            this.CustomPanel1.Controls.Add(this.lblSourceWebsite);
            this.CustomPanel1.Controls.Add(this.lblSetting);
            this.CustomPanel1.Controls.Add(this.lblRecordPerPage);
            this.CustomPanel1.Controls.Add(this.cbxRecordPerPage);
            this.CustomPanel1.Controls.Add(this.btnClose);
            this.CustomPanel1.Controls.Add(this.btnSave);
            this.CustomPanel1.Controls.Add(this.groupBox3);
            this.CustomPanel1.Curvature = 11;
            this.CustomPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CustomPanel1.Location = new System.Drawing.Point(1, 1);
            this.CustomPanel1.Name = "CustomPanel1";
            this.CustomPanel1.Size = new System.Drawing.Size(542, 415);
            this.CustomPanel1.TabIndex = 0;
            this.CustomPanel1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.TitleBar_MouseMove);
            // 
            // flpanel_Favs_Wrapper
            // 
            this.flpanel_Favs_Wrapper.AutoScroll = true;
            this.flpanel_Favs_Wrapper.BackColor = System.Drawing.Color.White;
            this.flpanel_Favs_Wrapper.Controls.Add(this.panel_fav_template);
            this.flpanel_Favs_Wrapper.Location = new System.Drawing.Point(19, 60);
            this.flpanel_Favs_Wrapper.MaximumSize = new System.Drawing.Size(504, 269);
            this.flpanel_Favs_Wrapper.Name = "flpanel_Favs_Wrapper";
            this.flpanel_Favs_Wrapper.Padding = new System.Windows.Forms.Padding(5);
            this.flpanel_Favs_Wrapper.Size = new System.Drawing.Size(504, 269);
            this.flpanel_Favs_Wrapper.TabIndex = 58;
            // 
            // panel_fav_template
            // 
            this.panel_fav_template.Controls.Add(this.cb_fav_template);
            this.panel_fav_template.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_fav_template.Location = new System.Drawing.Point(8, 8);
            this.panel_fav_template.MinimumSize = new System.Drawing.Size(252, 30);
            this.panel_fav_template.Name = "panel_fav_template";
            this.panel_fav_template.Padding = new System.Windows.Forms.Padding(25, 5, 5, 5);
            this.panel_fav_template.Size = new System.Drawing.Size(252, 30);
            this.panel_fav_template.TabIndex = 0;
            this.panel_fav_template.Visible = false;
            // 
            // cb_fav_template
            // 
            this.cb_fav_template.AutoSize = true;
            this.cb_fav_template.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cb_fav_template.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cb_fav_template.Location = new System.Drawing.Point(25, 5);
            this.cb_fav_template.Name = "cb_fav_template";
            this.cb_fav_template.Size = new System.Drawing.Size(222, 20);
            this.cb_fav_template.TabIndex = 0;
            this.cb_fav_template.Text = "Website_Name";
            this.cb_fav_template.UseVisualStyleBackColor = true;
            // 
            // gbLanguage
            // 
            this.gbLanguage.Controls.Add(this.rbENG);
            this.gbLanguage.Controls.Add(this.rbSCH);
            this.gbLanguage.Location = new System.Drawing.Point(73, 365);
            this.gbLanguage.Name = "gbLanguage";
            this.gbLanguage.Size = new System.Drawing.Size(128, 31);
            this.gbLanguage.TabIndex = 57;
            this.gbLanguage.TabStop = false;
            // 
            // rbENG
            // 
            this.rbENG.AutoSize = true;
            this.rbENG.BackgroundImage = global::DatasheetSearch.Properties.Resources.lang_eng;
            this.rbENG.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.rbENG.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rbENG.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbENG.ForeColor = System.Drawing.Color.DimGray;
            this.rbENG.Location = new System.Drawing.Point(13, 6);
            this.rbENG.MinimumSize = new System.Drawing.Size(56, 21);
            this.rbENG.Name = "rbENG";
            this.rbENG.Size = new System.Drawing.Size(56, 21);
            this.rbENG.TabIndex = 56;
            this.rbENG.TabStop = true;
            this.rbENG.UseVisualStyleBackColor = true;
            // 
            // rbSCH
            // 
            this.rbSCH.AutoSize = true;
            this.rbSCH.BackgroundImage = global::DatasheetSearch.Properties.Resources.lang_sch;
            this.rbSCH.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.rbSCH.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rbSCH.Font = new System.Drawing.Font("Arial Black", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbSCH.ForeColor = System.Drawing.Color.DimGray;
            this.rbSCH.Location = new System.Drawing.Point(69, 6);
            this.rbSCH.MinimumSize = new System.Drawing.Size(56, 21);
            this.rbSCH.Name = "rbSCH";
            this.rbSCH.Size = new System.Drawing.Size(56, 21);
            this.rbSCH.TabIndex = 57;
            this.rbSCH.TabStop = true;
            this.rbSCH.UseVisualStyleBackColor = true;
            // 
            // lblInterfaceLanguage
            // 
            this.lblInterfaceLanguage.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInterfaceLanguage.ForeColor = System.Drawing.Color.DimGray;
            this.lblInterfaceLanguage.Location = new System.Drawing.Point(16, 370);
            this.lblInterfaceLanguage.Name = "lblInterfaceLanguage";
            this.lblInterfaceLanguage.Size = new System.Drawing.Size(63, 23);
            this.lblInterfaceLanguage.TabIndex = 55;
            this.lblInterfaceLanguage.Text = "Language";
            this.lblInterfaceLanguage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pbxSave
            // 
            this.pbxSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbxSave.Image = ((System.Drawing.Image)(resources.GetObject("pbxSave.Image")));
            this.pbxSave.Location = new System.Drawing.Point(385, 366);
            this.pbxSave.Name = "pbxSave";
            this.pbxSave.Size = new System.Drawing.Size(69, 26);
            this.pbxSave.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbxSave.TabIndex = 54;
            this.pbxSave.TabStop = false;
            this.pbxSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // pbxCancel
            // 
            this.pbxCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbxCancel.Image = ((System.Drawing.Image)(resources.GetObject("pbxCancel.Image")));
            this.pbxCancel.Location = new System.Drawing.Point(460, 366);
            this.pbxCancel.Name = "pbxCancel";
            this.pbxCancel.Size = new System.Drawing.Size(69, 26);
            this.pbxCancel.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbxCancel.TabIndex = 53;
            this.pbxCancel.TabStop = false;
            this.pbxCancel.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // lblSourceWebsite
            // 
            this.lblSourceWebsite.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSourceWebsite.ForeColor = System.Drawing.Color.DimGray;
            this.lblSourceWebsite.Location = new System.Drawing.Point(24, 40);
            this.lblSourceWebsite.Name = "lblSourceWebsite";
            this.lblSourceWebsite.Size = new System.Drawing.Size(136, 16);
            this.lblSourceWebsite.TabIndex = 0;
            this.lblSourceWebsite.Text = "Favorite Websites";
            this.lblSourceWebsite.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSourceWebsite.MouseMove += new System.Windows.Forms.MouseEventHandler(this.TitleBar_MouseMove);
            // 
            // lblSetting
            // 
            this.lblSetting.BackColor = System.Drawing.Color.Transparent;
            this.lblSetting.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSetting.ForeColor = System.Drawing.Color.Transparent;
            this.lblSetting.Image = ((System.Drawing.Image)(resources.GetObject("lblSetting.Image")));
            this.lblSetting.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSetting.Location = new System.Drawing.Point(16, 8);
            this.lblSetting.Name = "lblSetting";
            this.lblSetting.Size = new System.Drawing.Size(504, 23);
            this.lblSetting.TabIndex = 50;
            this.lblSetting.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSetting.MouseMove += new System.Windows.Forms.MouseEventHandler(this.TitleBar_MouseMove);
            // 
            // lblRecordPerPage
            // 
            this.lblRecordPerPage.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRecordPerPage.ForeColor = System.Drawing.Color.DimGray;
            this.lblRecordPerPage.Location = new System.Drawing.Point(16, 335);
            this.lblRecordPerPage.Name = "lblRecordPerPage";
            this.lblRecordPerPage.Size = new System.Drawing.Size(123, 23);
            this.lblRecordPerPage.TabIndex = 28;
            this.lblRecordPerPage.Text = "Records Per Website";
            this.lblRecordPerPage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblRecordPerPage.MouseMove += new System.Windows.Forms.MouseEventHandler(this.TitleBar_MouseMove);
            // 
            // cbxRecordPerPage
            // 
            this.cbxRecordPerPage.BackColor = System.Drawing.SystemColors.Window;
            this.cbxRecordPerPage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxRecordPerPage.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxRecordPerPage.ForeColor = System.Drawing.Color.Gray;
            this.cbxRecordPerPage.Items.AddRange(new object[] {
            " 5",
            " 10",
            " 15",
            " 20"});
            this.cbxRecordPerPage.Location = new System.Drawing.Point(145, 335);
            this.cbxRecordPerPage.Name = "cbxRecordPerPage";
            this.cbxRecordPerPage.Size = new System.Drawing.Size(80, 22);
            this.cbxRecordPerPage.TabIndex = 29;
            // 
            // btnClose
            // 
            this.btnClose.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.ForeColor = System.Drawing.Color.RoyalBlue;
            this.btnClose.Location = new System.Drawing.Point(488, 32);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(32, 23);
            this.btnClose.TabIndex = 31;
            this.btnClose.Text = "Close";
            this.btnClose.Visible = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnSave
            // 
            this.btnSave.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSave.ForeColor = System.Drawing.Color.RoyalBlue;
            this.btnSave.Location = new System.Drawing.Point(448, 32);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(32, 23);
            this.btnSave.TabIndex = 30;
            this.btnSave.Text = "Save";
            this.btnSave.Visible = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.BackColor = System.Drawing.SystemColors.Window;
            this.groupBox3.Controls.Add(this.label12);
            this.groupBox3.Controls.Add(this.label13);
            this.groupBox3.Controls.Add(this.txtHostPassword);
            this.groupBox3.Controls.Add(this.txtHostUsername);
            this.groupBox3.Controls.Add(this.label5);
            this.groupBox3.Controls.Add(this.txtHostName);
            this.groupBox3.ForeColor = System.Drawing.SystemColors.InactiveCaption;
            this.groupBox3.Location = new System.Drawing.Point(72, 505);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(392, 88);
            this.groupBox3.TabIndex = 48;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Login Info";
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(200, 26);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(64, 16);
            this.label12.TabIndex = 17;
            this.label12.Text = "Password:";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(8, 26);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(72, 16);
            this.label13.TabIndex = 16;
            this.label13.Text = "Username:";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtHostPassword
            // 
            this.txtHostPassword.Location = new System.Drawing.Point(272, 24);
            this.txtHostPassword.Name = "txtHostPassword";
            this.txtHostPassword.PasswordChar = '*';
            this.txtHostPassword.Size = new System.Drawing.Size(100, 20);
            this.txtHostPassword.TabIndex = 2;
            this.txtHostPassword.Text = "txtHostPassword";
            // 
            // txtHostUsername
            // 
            this.txtHostUsername.Location = new System.Drawing.Point(88, 24);
            this.txtHostUsername.Name = "txtHostUsername";
            this.txtHostUsername.Size = new System.Drawing.Size(100, 20);
            this.txtHostUsername.TabIndex = 1;
            this.txtHostUsername.Text = "txtHostUsername";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(8, 56);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(64, 16);
            this.label5.TabIndex = 7;
            this.label5.Text = "Host Name:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label5.Visible = false;
            // 
            // txtHostName
            // 
            this.txtHostName.Location = new System.Drawing.Point(88, 56);
            this.txtHostName.Name = "txtHostName";
            this.txtHostName.Size = new System.Drawing.Size(304, 20);
            this.txtHostName.TabIndex = 0;
            this.txtHostName.Text = "txtHostName";
            this.txtHostName.Visible = false;
            // 
            // frmSetting
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.BackColor = System.Drawing.Color.DarkGray;
            this.ClientSize = new System.Drawing.Size(544, 417);
            this.Controls.Add(this.CustomPanel1);
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSetting";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Setting";
            this.Load += new System.EventHandler(this.frmSetting_Load);
            this.CustomPanel1.ResumeLayout(false);
            this.CustomPanel1.PerformLayout();
            this.flpanel_Favs_Wrapper.ResumeLayout(false);
            this.panel_fav_template.ResumeLayout(false);
            this.panel_fav_template.PerformLayout();
            this.gbLanguage.ResumeLayout(false);
            this.gbLanguage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxSave)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxCancel)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        #region Settings
        /// <summary>
        /// Loads stored settings into the controls; it needs mainForm set and the controls already
        /// created by InitializeComponent.
        /// </summary>
        private void InitializeSystemValue()
        {
            security = new Security();

            SetInterfaceLanguage();

            // Favorites
            strFavorites = mainForm.configFile.GetConfig("Favorites", true);
            // RecordPerPage: a value that is not a number keeps the default 10.
            int intValue;
            // For example "abc" fails to parse and leaves 10, while "20" sets 20.
            if (int.TryParse(mainForm.configFile.GetConfig("RecordPerPage", false), out intValue))
            {
                intRecordPerPage = intValue;
            }
            // InterfaceLanguage
            rbENG.Checked = mainForm.configFile.GetConfig("InterfaceLanguage", false) == "eng";
            // If the stored value is neither "eng" nor "sch", neither radio button is checked, and
            // Save then leaves InterfaceLanguage and IsLanguageChanged unchanged.
            rbSCH.Checked = mainForm.configFile.GetConfig("InterfaceLanguage", false) == "sch";

            // Display
            cbxRecordPerPage.Text = strSpace + intRecordPerPage.ToString();
        }

        /// <summary>
        /// Clears the whole group box to the panel's current back color and draws only its text at
        /// the top left, so the default frame is not drawn; the radio buttons paint themselves as
        /// child controls.
        /// </summary>
        private void PaintBorderlessGroupBox(System.Object sender, System.Windows.Forms.PaintEventArgs p)
        {
            GroupBox box = (GroupBox)sender;
            p.Graphics.Clear(CustomPanel1.BackColor);
            p.Graphics.DrawString(box.Text, box.Font, Brushes.Black, 0, 0);
        }

        /// <summary>
        /// Attaches the Paint handler, so calling this a second time would add it twice.
        /// </summary>
        private void SetInterfaceLanguage()
        {
            Text = mainForm.langFile.GetText("Settings");
            lblSourceWebsite.Text = mainForm.langFile.GetText("SourceWebsite");
            lblRecordPerPage.Text = mainForm.langFile.GetText("RecordsPerWebsite");
            btnClose.Text = mainForm.langFile.GetText("Close");
            btnSave.Text = mainForm.langFile.GetText("Save");
            lblInterfaceLanguage.Text = mainForm.langFile.GetText("InterfaceLanguage");

            lblSetting.Image = mainForm.langFile.GetImage("SettingsTitleImage");
            pbxCancel.Image = mainForm.langFile.GetImage("CancelImage");
            pbxSave.Image = mainForm.langFile.GetImage("SaveImage");

            gbLanguage.Paint += PaintBorderlessGroupBox;
        }

        /// <summary>
        /// Collects the checked website checkboxes into a comma-separated list of unique codes.
        /// Each name "cb_fav_XYZ" becomes "XYZ", so rows built by createPanelContainer give back
        /// the website's UniqueCode. Any exception yields an empty string instead of a partial
        /// list.
        /// </summary>
        private string getFavorites()
        {
            List<string> lstWebLink = new List<string>();
            try
            {
                List<Control> ctrlls = new List<Control>();
                // Searches recursively, since every checkbox sits inside its own row panel within
                // the wrapper.
                findControlsOfType(typeof(CheckBox), flpanel_Favs_Wrapper.Controls, ref ctrlls);
                foreach (CheckBox chxFav in ctrlls)
                {
                    if (chxFav != null)
                    {
                        // Replace removes every occurrence of the prefix, so a code that itself
                        // contains "cb_fav_" would come back changed.
                        string strFavoriteName = chxFav.Name.Replace("cb_fav_", "");
                        if (chxFav.Checked)
                        {
                            lstWebLink.Add(strFavoriteName);
                        }
                    }
                }

                // For example, checked XYZ and ABC with unchecked QRS give "XYZ,ABC"; no checked
                // boxes give an empty string.
                return string.Join(",", lstWebLink.ToArray());
            }
            catch
            {
                return string.Empty;
            }
        }


        /// <summary>
        /// Fills the list in depth-first order with controls whose runtime type is exactly the
        /// given type; subclasses do not match.
        /// </summary>
        private void findControlsOfType(Type type, Control.ControlCollection formControls, ref List<Control> controls)
        {
            foreach (Control control in formControls)
            {
                if (control.GetType() == type)
                {
                    controls.Add(control);
                }

                // Recursive call to this method
                if (control.Controls.Count > 0)
                {
                    findControlsOfType(type, control.Controls, ref controls);
                }
            }
        }

        /// <summary>
        /// Grows the form, outer panel and website list by intPixel, and moves every control below
        /// the list down by the same amount so the bottom rows keep their gap.
        /// </summary>
        private void setWindowSize(int intPixel)
        {
            this.Height += intPixel;
            CustomPanel1.Height += intPixel;

            flpanel_Favs_Wrapper.Height += intPixel;
            lblRecordPerPage.Location = new Point(lblRecordPerPage.Location.X, lblRecordPerPage.Location.Y + intPixel);
            cbxRecordPerPage.Location = new Point(cbxRecordPerPage.Location.X, cbxRecordPerPage.Location.Y + intPixel);
            lblInterfaceLanguage.Location = new Point(lblInterfaceLanguage.Location.X, lblInterfaceLanguage.Location.Y + intPixel);
            gbLanguage.Location = new Point(gbLanguage.Location.X, gbLanguage.Location.Y + intPixel);
            pbxSave.Location = new Point(pbxSave.Location.X, pbxSave.Location.Y + intPixel);
            pbxCancel.Location = new Point(pbxCancel.Location.X, pbxCancel.Location.Y + intPixel);
        }

        private void setWebsiteName(string ControlNo, string FavoriteName, string DisplayName, bool Isfavorites)
        {
            Control[] ctlArray1 = this.Controls.Find(String.Format("lblWebLink{0}", ControlNo), true); // True: find child controls
            Label lblWebLink = ctlArray1.FirstOrDefault() as Label;
            Control[] ctlArray2 = this.Controls.Find(String.Format("chxWebLink{0}", ControlNo), true); // True: find child controls
            CheckBox chxWebLink = ctlArray2.FirstOrDefault() as CheckBox;

            try
            {
                if (lblWebLink != null)
                {
                    lblWebLink.Text = DisplayName;
                    intNumOfWebsite++;
                }

                if (chxWebLink != null)
                {
                    chxWebLink.Checked = Isfavorites;
                    chxWebLink.Visible = string.IsNullOrWhiteSpace(DisplayName) ? false : true;
                    chxWebLink.Tag = string.IsNullOrWhiteSpace(FavoriteName) ? string.Empty : FavoriteName;

                    // 15, 17, 19 records will auto increase Setting windows height
                    if (intNumOfWebsite == 15 || intNumOfWebsite == 17 || intNumOfWebsite == 19)
                    {
                        setWindowSize(30);
                    }
                }
            }
            catch
            {
            }
        }

        private void displayWebsite()
        {
            string strUniqueCode = string.Empty;
            string strName = string.Empty;
            bool bFavorites = false;

            intNumOfWebsite = 0; // Restart Number of WebSite

            for (int i = 0; i < wsList.Count; i++)
            {
                WebsiteObject website = wsList.ElementAtOrDefault(i);
                if (website != null)
                {
                    strUniqueCode = website.UniqueCode;
                    strName = website.Name;
                    bFavorites = strFavorites.Split(',').Contains(strUniqueCode);

                    setWebsiteName((i + 1).ToString("D2"), strUniqueCode, strName, bFavorites);
                }
            }
        }

        /// <summary>
        /// Builds one row per website in list order. A row is checked when its UniqueCode exactly
        /// equals one of the comma-separated favorite entries, so an entry with a surrounding space
        /// would not match.
        /// </summary>
        private void showWebsites(List<WebsiteObject> wsList)
        {
            var fav = strFavorites.Split(',');

            foreach (WebsiteObject ws in wsList)
            {
                Panel panel_favs_row = createPanelContainer(ws, fav.Contains(ws.UniqueCode));
                flpanel_Favs_Wrapper.Controls.Add(panel_favs_row);
            }

            // Clears focus so no checkbox starts out focused.
            this.ActiveControl = null;
        }

        #endregion

        #region Events
        private void frmSetting_Load(object sender, EventArgs e)
        {
            // Overrides the designer color, and PaintBorderlessGroupBox reads this value when it
            // paints.
            CustomPanel1.BackColor = System.Drawing.ColorTranslator.FromHtml("#ECECEC");

            this.FormBorderStyle = FormBorderStyle.None;
            // The rounded region is sized from the form's size at load time, with 20-pixel corner
            // ellipses.
            IntPtr ptr = CreateRoundRectRgn(0, 0, this.Width, this.Height, 20, 20);
            try
            {
                // Region.FromHrgn builds its own Region object, so the GDI handle can be freed at
                // once in finally.
                this.Region = Region.FromHrgn(ptr);
            }
            finally
            {
                DeleteObject(ptr);
            }

            this.Activate();
        }

        /// <summary>
        /// The checkbox name carries the unique code behind the "cb_fav_" prefix, and getFavorites
        /// relies on that prefix to recover the code.
        /// </summary>
        private Panel createPanelContainer(WebsiteObject ws, bool fav = false)
        {
            var container = new Panel()
            {
                Name = "panel_fav_" + ws.UniqueCode,                
                Size = new Size(220, 35),
                Padding = new Padding(5)
            };

            var chk = new CheckBox();
            chk.Name = "cb_fav_" + ws.UniqueCode;
            chk.Padding = new Padding(25, 0, 5, 0);            
            chk.Text = ws.Name;
            chk.ForeColor = Color.FromArgb(123, 123, 123);
            chk.Dock = DockStyle.Fill;                        
            chk.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            chk.Checked = fav;
            chk.Cursor = Cursors.Hand;
            container.Controls.Add(chk);
            return container;
        }

        /// <summary>
        /// On the normal path it fills the public properties, sets DialogResult to OK and sets
        /// IsSave. An exception skips the rest and leaves IsSave false. The finally block calls
        /// Close on every path.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            
            try
            {
                // Trim removes the leading space of the list entry, so " 15" is stored as "15".
                iniRecordPerPage = cbxRecordPerPage.Text.Trim();
                iniFavorites = getFavorites();

                if (rbENG.Checked)
                {
                    // Compares with the stored config, not the dialog's starting state. Example:
                    // stored "sch" and ENG picked gives IsLanguageChanged true and
                    // InterfaceLanguage "eng".
                    if (!(mainForm.configFile.GetConfig("InterfaceLanguage", false) == "eng"))
                        booLanguageChanged = true;

                    iniInterfaceLanguage = "eng";
                }
                else if (rbSCH.Checked)
                {
                    if (!(mainForm.configFile.GetConfig("InterfaceLanguage", false) == "sch"))
                        booLanguageChanged = true;

                    iniInterfaceLanguage = "sch";
                }

                
                Close();
                this.DialogResult = DialogResult.OK;
                booIsSave = true;
                return;
            }
            catch
            {
                return;
            }
            finally
            {
                Close();
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Releasing mouse capture and then sending a caption hit to the window lets Windows move
        /// the borderless form while the left button is held. It is wired to the outer panel and to
        /// the title, website and record-count labels.
        /// </summary>
        private void TitleBar_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                ReleaseCapture();
                SendMessage(this.Handle, WM_NCLBUTTONDOWN, HT_CAPTION, 0);
            }
        }
        #endregion

    }
}
