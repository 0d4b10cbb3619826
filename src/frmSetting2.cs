/*
 * Shows a borderless, rounded settings dialog where the user ticks favourite websites, picks a
 * records-per-website count and chooses between the eng and sch interface languages. Each
 * constructor first resolves a LangFile, then builds the controls, then loads saved values from
 * the ini file's SystemParameter section, and last fills one checkbox and label pair per usable
 * row of the website array. Saving does not write the ini file: it stores the choices in the
 * RecordPerPage, Favorites, InterfaceLanguage and LanguageFilePath properties and sets IsSave and
 * IsLanguageChanged for the caller to read after the dialog closes. Dragging the panel or most
 * labels moves the window through Win32 messages.
 */
namespace DataSheetSearch
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Linq;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    public class frmSetting2 : Form
    {
        #region [SendMessage]
        /// <summary>
        /// Sent by TitleBar_MouseMove so Windows treats a drag on the client area as a drag on a
        /// title bar, which lets this borderless form be moved.
        /// </summary>
        public const int WM_NCLBUTTONDOWN = 0xA1;
        public const int HT_CAPTION = 0x2;

        [DllImportAttribute("Gdi32.dll", EntryPoint = "CreateRoundRectRgn")]
        private static extern IntPtr CreateRoundRectRgn
        (
             int nLeftRect,     // x-coordinate of upper-left corner
             int nTopRect,      // y-coordinate of upper-left corner
             int nRightRect,    // x-coordinate of lower-right corner
             int nBottomRect,   // y-coordinate of lower-right corner
             int nWidthEllipse, // width of ellipse
             int nHeightEllipse // height of ellipse
        );

        [System.Runtime.InteropServices.DllImport("gdi32.dll")]
        private static extern bool DeleteObject(IntPtr hObject);

        [DllImport("user32.dll")]
        public static extern int SendMessage(IntPtr hWnd,     // handle to destination window
          int Msg, // message
          int wParam,  // first message parameter
          int lParam   // second message parameter
        );
        [DllImport("user32.dll")]
        public static extern bool ReleaseCapture();
        #endregion [SendMessage]

        // ** Declare controls
        internal CustomPanel CustomPanel1;
        internal CustomPanel CustomPanel2;
        ColumnHeader columnHeader1;
        ColumnHeader columnHeader2;
        GroupBox groupBox3;
        GroupBox gbLanguage;
        TextBox txtHostName;
        TextBox txtHostPassword;
        TextBox txtHostUsername;
        Button btnSave;
        Button btnClose;
        Label label5;
        Label label12;
        Label label13;
        Label lblRecordPerPage;
        Label lblSetting;
        Label lblFavorite;
        Label lblDisplay;
        Label lblSourceWebsite;
        Label lblInterfaceLanguage;
        Label lblSch;
        Label lblEng;
        Label lblWebLink01;
        Label lblWebLink02;
        Label lblWebLink03;
        Label lblWebLink04;
        Label lblWebLink05;
        Label lblWebLink06;
        Label lblWebLink07;
        Label lblWebLink08;
        Label lblWebLink09;
        Label lblWebLink10;
        Label lblWebLink11;
        Label lblWebLink12;
        Label lblWebLink13;
        Label lblWebLink14;
        Label lblWebLink15;
        Label lblWebLink16;
        Label lblWebLink17;
        Label lblWebLink18;
        Label lblWebLink19;
        Label lblWebLink20;
        CheckBox chxWebLink01;
        CheckBox chxWebLink02;
        CheckBox chxWebLink03;
        CheckBox chxWebLink04;
        CheckBox chxWebLink05;
        CheckBox chxWebLink06;
        CheckBox chxWebLink07;
        CheckBox chxWebLink08;
        CheckBox chxWebLink09;
        CheckBox chxWebLink10;
        CheckBox chxWebLink11;
        CheckBox chxWebLink12;
        CheckBox chxWebLink13;
        CheckBox chxWebLink14;
        CheckBox chxWebLink15;
        CheckBox chxWebLink16;
        CheckBox chxWebLink17;
        CheckBox chxWebLink18;
        CheckBox chxWebLink19;
        CheckBox chxWebLink20;
        ComboBox cbxRecordPerPage;
        ComboBox cbxDatasheetPro;
        ComboBox cbxDatasheetDir;
        ComboBox cbxDigChip;
        ComboBox cbxChipCatalog;
        ComboBox cbxFreeDatasheets;
        ComboBox cbxEEWorld;
        ComboBox cbxEEPW;
        ComboBox cbxDatasheetCatalog;
        ComboBox cbxDatasheetBank;
        ComboBox cbxDatasheet5;
        ComboBox cbxDatasheet4U;
        ComboBox cbxAllDatasheet;
        ComboBox cbx0PDF;
        ComboBox cbxDatasheetSU;
        PictureBox pbxCancel;
        PictureBox pbxSave;
        RadioButton rbSCH;
        RadioButton rbENG;

        System.ComponentModel.Container components = null;

        // ** Declare variables and arrays
        Security security;
        IniFile iniFile = null;
        LangFile langFile = null;

        /// <summary>
        /// Base folder for the default language file path built in both constructors.
        /// </summary>
        string strIniFilePath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
        string strAppName = Application.ExecutablePath;
        string strLangFilePath = string.Empty;

        /// <summary>
        /// These four values stay null until Save is clicked. The caller reads them through the
        /// public properties below.
        /// </summary>
        string iniRecordPerPage = null;
        string iniFavorites = null;
        string iniInterfaceLanguage = null;
        string iniLanguageFilePath = null;

        /// <summary>
        /// One row per website: column 0 is the key that is stored in favourites, column 1 is the
        /// display name, and column 2 is the control number that picks the lblWebLink and
        /// chxWebLink pair.
        /// </summary>
        string[,] aryDSWeb;
        DataRow drDispSeq;
        /// <summary>
        /// Counts labels filled by setWebsiteName and decides when the window grows. displayWebsite
        /// resets it to zero.
        /// </summary>
        int intNumOfWebsite = 0;

        bool booLanguageChanged = false;
        bool booIsSave = false;

        // ** Declare public variable
        public bool IsLanguageChanged
        {
            get
            {
                return booLanguageChanged;
            }
        }

        public bool IsSave
        {
            get
            {
                return booIsSave;
            }
        }

        //** Declare system variables
        int intRecordPerPage = 10;
        string strFavorites = string.Empty;

        public string RecordPerPage
        {
            set { iniRecordPerPage = value; }
            get { return iniRecordPerPage; }
        }

        public string Favorites
        {
            set { iniFavorites = value; }
            get { return iniFavorites; }
        }

        public string InterfaceLanguage
        {
            set { iniInterfaceLanguage = value; }
            get { return iniInterfaceLanguage; }
        }

        public string LanguageFilePath
        {
            set { iniLanguageFilePath = value; }
            get { return iniLanguageFilePath; }
        }

        DataTable dtDispSeq = new DataTable();

        bool bolIsAllowEdit = false;
        /// <summary>
        /// Prefixed to the loaded count so the text matches the combo items, which all start with a
        /// space.
        /// </summary>
        string strSpace = " ";

        public frmSetting2(string[,] aryWebsites, IniFile objIniFile)
        {
            // With a null ini file, langFile stays null here. InitializeSystemValue then fails to
            // read from the null ini file, and its catch creates a default LangFile.
            if (objIniFile != null)
            {
                // An empty LanguageFilePath falls back to the English file. ApplicationData has no
                // trailing separator and ProductName starts with one, so they are joined as is.
                strLangFilePath = objIniFile.IniReadValue(objIniFile.Section, "LanguageFilePath");

                if (string.IsNullOrWhiteSpace(strLangFilePath))
                {
                    strLangFilePath = strIniFilePath + objIniFile.ProductName + "\\dsn_eng.ini";
                }
                if (System.IO.File.Exists(strLangFilePath))
                {
                    langFile = new LangFile(strLangFilePath);
                }
                else
                {
                    langFile = new LangFile();
                }
            }
            // The order is required: iniFile must be set before InitializeSystemValue reads it,
            // controls must exist before their values are set, and aryDSWeb and strFavorites must
            // be filled before displayWebsite uses them.
            iniFile = objIniFile;
            InitializeComponent();
            InitializeSystemValue();
            aryDSWeb = aryWebsites;
            displayWebsite();
        }

        public frmSetting2(string[,] aryWebsites, LangFile objLangFile, IniFile objIniFile)
        {
            if (objLangFile != null)
            {
                // This form shares the caller's instance.
                langFile = objLangFile;
            }
            else
            {
                // With no LangFile and no ini file, strLangFilePath is still empty, File.Exists
                // fails, and the default LangFile is used.
                if (objIniFile != null)
                {
                    strLangFilePath = objIniFile.IniReadValue(objIniFile.Section, "LanguageFilePath");

                    if (string.IsNullOrWhiteSpace(strLangFilePath))
                    {
                        strLangFilePath = strIniFilePath + objIniFile.ProductName + "\\dsn_eng.ini";
                    }
                }
                if (System.IO.File.Exists(strLangFilePath))
                {
                    langFile = new LangFile(strLangFilePath);
                }
                else
                {
                    langFile = new LangFile();
                }
            }
            iniFile = objIniFile;
            InitializeComponent();
            InitializeSystemValue();
            aryDSWeb = aryWebsites;
            displayWebsite();
        }        

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSetting2));
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.CustomPanel1 = new DataSheetSearch.CustomPanel();
            this.gbLanguage = new System.Windows.Forms.GroupBox();
            this.lblSch = new System.Windows.Forms.Label();
            this.lblEng = new System.Windows.Forms.Label();
            this.rbSCH = new System.Windows.Forms.RadioButton();
            this.rbENG = new System.Windows.Forms.RadioButton();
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
            this.CustomPanel2 = new DataSheetSearch.CustomPanel();
            this.chxWebLink20 = new System.Windows.Forms.CheckBox();
            this.lblWebLink20 = new System.Windows.Forms.Label();
            this.chxWebLink18 = new System.Windows.Forms.CheckBox();
            this.lblWebLink18 = new System.Windows.Forms.Label();
            this.chxWebLink16 = new System.Windows.Forms.CheckBox();
            this.lblWebLink16 = new System.Windows.Forms.Label();
            this.chxWebLink19 = new System.Windows.Forms.CheckBox();
            this.lblWebLink19 = new System.Windows.Forms.Label();
            this.chxWebLink17 = new System.Windows.Forms.CheckBox();
            this.lblWebLink17 = new System.Windows.Forms.Label();
            this.chxWebLink15 = new System.Windows.Forms.CheckBox();
            this.lblWebLink15 = new System.Windows.Forms.Label();
            this.lblDisplay = new System.Windows.Forms.Label();
            this.lblFavorite = new System.Windows.Forms.Label();
            this.cbxDatasheetSU = new System.Windows.Forms.ComboBox();
            this.chxWebLink07 = new System.Windows.Forms.CheckBox();
            this.lblWebLink07 = new System.Windows.Forms.Label();
            this.cbxDatasheetPro = new System.Windows.Forms.ComboBox();
            this.chxWebLink06 = new System.Windows.Forms.CheckBox();
            this.lblWebLink06 = new System.Windows.Forms.Label();
            this.cbxDatasheetDir = new System.Windows.Forms.ComboBox();
            this.chxWebLink04 = new System.Windows.Forms.CheckBox();
            this.lblWebLink04 = new System.Windows.Forms.Label();
            this.cbxDigChip = new System.Windows.Forms.ComboBox();
            this.chxWebLink08 = new System.Windows.Forms.CheckBox();
            this.lblWebLink08 = new System.Windows.Forms.Label();
            this.cbxChipCatalog = new System.Windows.Forms.ComboBox();
            this.chxWebLink05 = new System.Windows.Forms.CheckBox();
            this.lblWebLink05 = new System.Windows.Forms.Label();
            this.cbxFreeDatasheets = new System.Windows.Forms.ComboBox();
            this.chxWebLink14 = new System.Windows.Forms.CheckBox();
            this.lblWebLink14 = new System.Windows.Forms.Label();
            this.cbxEEWorld = new System.Windows.Forms.ComboBox();
            this.chxWebLink12 = new System.Windows.Forms.CheckBox();
            this.lblWebLink12 = new System.Windows.Forms.Label();
            this.cbxEEPW = new System.Windows.Forms.ComboBox();
            this.chxWebLink10 = new System.Windows.Forms.CheckBox();
            this.lblWebLink10 = new System.Windows.Forms.Label();
            this.cbxDatasheetCatalog = new System.Windows.Forms.ComboBox();
            this.chxWebLink02 = new System.Windows.Forms.CheckBox();
            this.lblWebLink02 = new System.Windows.Forms.Label();
            this.cbxDatasheetBank = new System.Windows.Forms.ComboBox();
            this.chxWebLink13 = new System.Windows.Forms.CheckBox();
            this.lblWebLink13 = new System.Windows.Forms.Label();
            this.cbxDatasheet5 = new System.Windows.Forms.ComboBox();
            this.chxWebLink11 = new System.Windows.Forms.CheckBox();
            this.lblWebLink11 = new System.Windows.Forms.Label();
            this.cbxDatasheet4U = new System.Windows.Forms.ComboBox();
            this.chxWebLink09 = new System.Windows.Forms.CheckBox();
            this.lblWebLink09 = new System.Windows.Forms.Label();
            this.cbxAllDatasheet = new System.Windows.Forms.ComboBox();
            this.chxWebLink03 = new System.Windows.Forms.CheckBox();
            this.lblWebLink03 = new System.Windows.Forms.Label();
            this.cbx0PDF = new System.Windows.Forms.ComboBox();
            this.chxWebLink01 = new System.Windows.Forms.CheckBox();
            this.lblWebLink01 = new System.Windows.Forms.Label();
            this.CustomPanel1.SuspendLayout();
            this.gbLanguage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxSave)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxCancel)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.CustomPanel2.SuspendLayout();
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
            this.CustomPanel1.BorderColor = System.Drawing.Color.Silver;
            this.CustomPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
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
            this.CustomPanel1.Controls.Add(this.CustomPanel2);
            this.CustomPanel1.Curvature = 11;
            this.CustomPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CustomPanel1.Location = new System.Drawing.Point(1, 1);
            this.CustomPanel1.Name = "CustomPanel1";
            this.CustomPanel1.Size = new System.Drawing.Size(542, 415);
            this.CustomPanel1.TabIndex = 0;
            this.CustomPanel1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.TitleBar_MouseMove);
            // 
            // gbLanguage
            // 
            this.gbLanguage.Controls.Add(this.lblSch);
            this.gbLanguage.Controls.Add(this.lblEng);
            this.gbLanguage.Controls.Add(this.rbSCH);
            this.gbLanguage.Controls.Add(this.rbENG);
            this.gbLanguage.Location = new System.Drawing.Point(75, 364);
            this.gbLanguage.Name = "gbLanguage";
            this.gbLanguage.Size = new System.Drawing.Size(131, 31);
            this.gbLanguage.TabIndex = 57;
            this.gbLanguage.TabStop = false;
            // 
            // lblSch
            // 
            this.lblSch.AutoSize = true;
            this.lblSch.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblSch.Image = ((System.Drawing.Image)(resources.GetObject("lblSch.Image")));
            this.lblSch.Location = new System.Drawing.Point(85, 10);
            this.lblSch.Name = "lblSch";
            this.lblSch.Size = new System.Drawing.Size(31, 14);
            this.lblSch.TabIndex = 59;
            this.lblSch.Text = "        ";
            // 
            // lblEng
            // 
            this.lblEng.AutoSize = true;
            this.lblEng.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblEng.Image = ((System.Drawing.Image)(resources.GetObject("lblEng.Image")));
            this.lblEng.Location = new System.Drawing.Point(22, 9);
            this.lblEng.Name = "lblEng";
            this.lblEng.Size = new System.Drawing.Size(37, 14);
            this.lblEng.TabIndex = 58;
            this.lblEng.Text = "          ";
            // 
            // rbSCH
            // 
            this.rbSCH.AutoSize = true;
            this.rbSCH.Location = new System.Drawing.Point(69, 13);
            this.rbSCH.Name = "rbSCH";
            this.rbSCH.Size = new System.Drawing.Size(14, 13);
            this.rbSCH.TabIndex = 57;
            this.rbSCH.TabStop = true;
            this.rbSCH.UseVisualStyleBackColor = true;
            // 
            // rbENG
            // 
            this.rbENG.AutoSize = true;
            this.rbENG.Location = new System.Drawing.Point(9, 12);
            this.rbENG.Name = "rbENG";
            this.rbENG.Size = new System.Drawing.Size(14, 13);
            this.rbENG.TabIndex = 56;
            this.rbENG.TabStop = true;
            this.rbENG.UseVisualStyleBackColor = true;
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
            // CustomPanel2
            // 
            this.CustomPanel2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.CustomPanel2.BackColor = System.Drawing.Color.White;
            this.CustomPanel2.BackColor2 = System.Drawing.Color.White;
            this.CustomPanel2.BorderColor = System.Drawing.Color.Silver;
            this.CustomPanel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CustomPanel2.Controls.Add(this.chxWebLink20);
            this.CustomPanel2.Controls.Add(this.lblWebLink20);
            this.CustomPanel2.Controls.Add(this.chxWebLink18);
            this.CustomPanel2.Controls.Add(this.lblWebLink18);
            this.CustomPanel2.Controls.Add(this.chxWebLink16);
            this.CustomPanel2.Controls.Add(this.lblWebLink16);
            this.CustomPanel2.Controls.Add(this.chxWebLink19);
            this.CustomPanel2.Controls.Add(this.lblWebLink19);
            this.CustomPanel2.Controls.Add(this.chxWebLink17);
            this.CustomPanel2.Controls.Add(this.lblWebLink17);
            this.CustomPanel2.Controls.Add(this.chxWebLink15);
            this.CustomPanel2.Controls.Add(this.lblWebLink15);
            this.CustomPanel2.Controls.Add(this.lblDisplay);
            this.CustomPanel2.Controls.Add(this.lblFavorite);
            this.CustomPanel2.Controls.Add(this.cbxDatasheetSU);
            this.CustomPanel2.Controls.Add(this.chxWebLink07);
            this.CustomPanel2.Controls.Add(this.lblWebLink07);
            this.CustomPanel2.Controls.Add(this.cbxDatasheetPro);
            this.CustomPanel2.Controls.Add(this.chxWebLink06);
            this.CustomPanel2.Controls.Add(this.lblWebLink06);
            this.CustomPanel2.Controls.Add(this.cbxDatasheetDir);
            this.CustomPanel2.Controls.Add(this.chxWebLink04);
            this.CustomPanel2.Controls.Add(this.lblWebLink04);
            this.CustomPanel2.Controls.Add(this.cbxDigChip);
            this.CustomPanel2.Controls.Add(this.chxWebLink08);
            this.CustomPanel2.Controls.Add(this.lblWebLink08);
            this.CustomPanel2.Controls.Add(this.cbxChipCatalog);
            this.CustomPanel2.Controls.Add(this.chxWebLink05);
            this.CustomPanel2.Controls.Add(this.lblWebLink05);
            this.CustomPanel2.Controls.Add(this.cbxFreeDatasheets);
            this.CustomPanel2.Controls.Add(this.chxWebLink14);
            this.CustomPanel2.Controls.Add(this.lblWebLink14);
            this.CustomPanel2.Controls.Add(this.cbxEEWorld);
            this.CustomPanel2.Controls.Add(this.chxWebLink12);
            this.CustomPanel2.Controls.Add(this.lblWebLink12);
            this.CustomPanel2.Controls.Add(this.cbxEEPW);
            this.CustomPanel2.Controls.Add(this.chxWebLink10);
            this.CustomPanel2.Controls.Add(this.lblWebLink10);
            this.CustomPanel2.Controls.Add(this.cbxDatasheetCatalog);
            this.CustomPanel2.Controls.Add(this.chxWebLink02);
            this.CustomPanel2.Controls.Add(this.lblWebLink02);
            this.CustomPanel2.Controls.Add(this.cbxDatasheetBank);
            this.CustomPanel2.Controls.Add(this.chxWebLink13);
            this.CustomPanel2.Controls.Add(this.lblWebLink13);
            this.CustomPanel2.Controls.Add(this.cbxDatasheet5);
            this.CustomPanel2.Controls.Add(this.chxWebLink11);
            this.CustomPanel2.Controls.Add(this.lblWebLink11);
            this.CustomPanel2.Controls.Add(this.cbxDatasheet4U);
            this.CustomPanel2.Controls.Add(this.chxWebLink09);
            this.CustomPanel2.Controls.Add(this.lblWebLink09);
            this.CustomPanel2.Controls.Add(this.cbxAllDatasheet);
            this.CustomPanel2.Controls.Add(this.chxWebLink03);
            this.CustomPanel2.Controls.Add(this.lblWebLink03);
            this.CustomPanel2.Controls.Add(this.cbx0PDF);
            this.CustomPanel2.Controls.Add(this.chxWebLink01);
            this.CustomPanel2.Controls.Add(this.lblWebLink01);
            this.CustomPanel2.Curvature = 5;
            this.CustomPanel2.ForeColor = System.Drawing.Color.DarkGray;
            this.CustomPanel2.Location = new System.Drawing.Point(17, 60);
            this.CustomPanel2.Name = "CustomPanel2";
            this.CustomPanel2.Size = new System.Drawing.Size(512, 262);
            this.CustomPanel2.TabIndex = 51;
            this.CustomPanel2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.TitleBar_MouseMove);
            // 
            // chxWebLink20
            // 
            this.chxWebLink20.BackColor = System.Drawing.Color.White;
            this.chxWebLink20.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chxWebLink20.ForeColor = System.Drawing.Color.Black;
            this.chxWebLink20.Location = new System.Drawing.Point(228, 312);
            this.chxWebLink20.Name = "chxWebLink20";
            this.chxWebLink20.Size = new System.Drawing.Size(16, 24);
            this.chxWebLink20.TabIndex = 104;
            this.chxWebLink20.UseVisualStyleBackColor = false;
            this.chxWebLink20.Visible = false;
            // 
            // lblWebLink20
            // 
            this.lblWebLink20.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWebLink20.ForeColor = System.Drawing.Color.Gray;
            this.lblWebLink20.Location = new System.Drawing.Point(244, 312);
            this.lblWebLink20.Name = "lblWebLink20";
            this.lblWebLink20.Size = new System.Drawing.Size(150, 16);
            this.lblWebLink20.TabIndex = 110;
            this.lblWebLink20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chxWebLink18
            // 
            this.chxWebLink18.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chxWebLink18.ForeColor = System.Drawing.Color.Black;
            this.chxWebLink18.Location = new System.Drawing.Point(228, 280);
            this.chxWebLink18.Name = "chxWebLink18";
            this.chxWebLink18.Size = new System.Drawing.Size(16, 24);
            this.chxWebLink18.TabIndex = 103;
            this.chxWebLink18.Visible = false;
            // 
            // lblWebLink18
            // 
            this.lblWebLink18.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWebLink18.ForeColor = System.Drawing.Color.Gray;
            this.lblWebLink18.Location = new System.Drawing.Point(244, 280);
            this.lblWebLink18.Name = "lblWebLink18";
            this.lblWebLink18.Size = new System.Drawing.Size(150, 16);
            this.lblWebLink18.TabIndex = 109;
            this.lblWebLink18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chxWebLink16
            // 
            this.chxWebLink16.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chxWebLink16.ForeColor = System.Drawing.Color.Black;
            this.chxWebLink16.Location = new System.Drawing.Point(228, 248);
            this.chxWebLink16.Name = "chxWebLink16";
            this.chxWebLink16.Size = new System.Drawing.Size(16, 24);
            this.chxWebLink16.TabIndex = 102;
            this.chxWebLink16.Visible = false;
            // 
            // lblWebLink16
            // 
            this.lblWebLink16.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWebLink16.ForeColor = System.Drawing.Color.Gray;
            this.lblWebLink16.Location = new System.Drawing.Point(244, 248);
            this.lblWebLink16.Name = "lblWebLink16";
            this.lblWebLink16.Size = new System.Drawing.Size(150, 16);
            this.lblWebLink16.TabIndex = 108;
            this.lblWebLink16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chxWebLink19
            // 
            this.chxWebLink19.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chxWebLink19.ForeColor = System.Drawing.Color.Black;
            this.chxWebLink19.Location = new System.Drawing.Point(16, 312);
            this.chxWebLink19.Name = "chxWebLink19";
            this.chxWebLink19.Size = new System.Drawing.Size(16, 24);
            this.chxWebLink19.TabIndex = 101;
            this.chxWebLink19.Visible = false;
            // 
            // lblWebLink19
            // 
            this.lblWebLink19.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWebLink19.ForeColor = System.Drawing.Color.Gray;
            this.lblWebLink19.Location = new System.Drawing.Point(32, 312);
            this.lblWebLink19.Name = "lblWebLink19";
            this.lblWebLink19.Size = new System.Drawing.Size(120, 19);
            this.lblWebLink19.TabIndex = 107;
            this.lblWebLink19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chxWebLink17
            // 
            this.chxWebLink17.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chxWebLink17.ForeColor = System.Drawing.Color.Black;
            this.chxWebLink17.Location = new System.Drawing.Point(16, 280);
            this.chxWebLink17.Name = "chxWebLink17";
            this.chxWebLink17.Size = new System.Drawing.Size(16, 24);
            this.chxWebLink17.TabIndex = 100;
            this.chxWebLink17.Visible = false;
            // 
            // lblWebLink17
            // 
            this.lblWebLink17.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWebLink17.ForeColor = System.Drawing.Color.Gray;
            this.lblWebLink17.Location = new System.Drawing.Point(32, 280);
            this.lblWebLink17.Name = "lblWebLink17";
            this.lblWebLink17.Size = new System.Drawing.Size(150, 16);
            this.lblWebLink17.TabIndex = 106;
            this.lblWebLink17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chxWebLink15
            // 
            this.chxWebLink15.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chxWebLink15.ForeColor = System.Drawing.Color.Black;
            this.chxWebLink15.Location = new System.Drawing.Point(16, 248);
            this.chxWebLink15.Name = "chxWebLink15";
            this.chxWebLink15.Size = new System.Drawing.Size(16, 24);
            this.chxWebLink15.TabIndex = 99;
            this.chxWebLink15.Visible = false;
            // 
            // lblWebLink15
            // 
            this.lblWebLink15.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWebLink15.ForeColor = System.Drawing.Color.Gray;
            this.lblWebLink15.Location = new System.Drawing.Point(32, 248);
            this.lblWebLink15.Name = "lblWebLink15";
            this.lblWebLink15.Size = new System.Drawing.Size(150, 16);
            this.lblWebLink15.TabIndex = 105;
            this.lblWebLink15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDisplay
            // 
            this.lblDisplay.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDisplay.ForeColor = System.Drawing.Color.Gray;
            this.lblDisplay.Location = new System.Drawing.Point(146, 4);
            this.lblDisplay.Name = "lblDisplay";
            this.lblDisplay.Size = new System.Drawing.Size(80, 16);
            this.lblDisplay.TabIndex = 55;
            this.lblDisplay.Text = "Display Order";
            this.lblDisplay.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDisplay.Visible = false;
            // 
            // lblFavorite
            // 
            this.lblFavorite.BackColor = System.Drawing.Color.Transparent;
            this.lblFavorite.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFavorite.ForeColor = System.Drawing.Color.Gray;
            this.lblFavorite.Location = new System.Drawing.Point(6, 3);
            this.lblFavorite.Name = "lblFavorite";
            this.lblFavorite.Size = new System.Drawing.Size(80, 16);
            this.lblFavorite.TabIndex = 67;
            this.lblFavorite.Text = "Favorite(s)";
            this.lblFavorite.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblFavorite.Visible = false;
            // 
            // cbxDatasheetSU
            // 
            this.cbxDatasheetSU.BackColor = System.Drawing.SystemColors.Window;
            this.cbxDatasheetSU.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxDatasheetSU.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxDatasheetSU.ForeColor = System.Drawing.Color.Gray;
            this.cbxDatasheetSU.Location = new System.Drawing.Point(147, 124);
            this.cbxDatasheetSU.Name = "cbxDatasheetSU";
            this.cbxDatasheetSU.Size = new System.Drawing.Size(80, 22);
            this.cbxDatasheetSU.TabIndex = 7;
            this.cbxDatasheetSU.Visible = false;
            // 
            // chxWebLink07
            // 
            this.chxWebLink07.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chxWebLink07.ForeColor = System.Drawing.Color.Black;
            this.chxWebLink07.Location = new System.Drawing.Point(16, 120);
            this.chxWebLink07.Name = "chxWebLink07";
            this.chxWebLink07.Size = new System.Drawing.Size(16, 24);
            this.chxWebLink07.TabIndex = 6;
            this.chxWebLink07.Visible = false;
            // 
            // lblWebLink07
            // 
            this.lblWebLink07.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWebLink07.ForeColor = System.Drawing.Color.Gray;
            this.lblWebLink07.Location = new System.Drawing.Point(32, 120);
            this.lblWebLink07.Name = "lblWebLink07";
            this.lblWebLink07.Size = new System.Drawing.Size(150, 16);
            this.lblWebLink07.TabIndex = 98;
            this.lblWebLink07.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblWebLink07.MouseMove += new System.Windows.Forms.MouseEventHandler(this.TitleBar_MouseMove);
            // 
            // cbxDatasheetPro
            // 
            this.cbxDatasheetPro.BackColor = System.Drawing.SystemColors.Window;
            this.cbxDatasheetPro.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxDatasheetPro.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxDatasheetPro.ForeColor = System.Drawing.Color.Gray;
            this.cbxDatasheetPro.Location = new System.Drawing.Point(384, 90);
            this.cbxDatasheetPro.Name = "cbxDatasheetPro";
            this.cbxDatasheetPro.Size = new System.Drawing.Size(80, 22);
            this.cbxDatasheetPro.TabIndex = 19;
            this.cbxDatasheetPro.Visible = false;
            // 
            // chxWebLink06
            // 
            this.chxWebLink06.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chxWebLink06.ForeColor = System.Drawing.Color.Black;
            this.chxWebLink06.Location = new System.Drawing.Point(228, 88);
            this.chxWebLink06.Name = "chxWebLink06";
            this.chxWebLink06.Size = new System.Drawing.Size(16, 24);
            this.chxWebLink06.TabIndex = 18;
            this.chxWebLink06.Visible = false;
            // 
            // lblWebLink06
            // 
            this.lblWebLink06.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWebLink06.ForeColor = System.Drawing.Color.Gray;
            this.lblWebLink06.Location = new System.Drawing.Point(244, 88);
            this.lblWebLink06.Name = "lblWebLink06";
            this.lblWebLink06.Size = new System.Drawing.Size(150, 16);
            this.lblWebLink06.TabIndex = 95;
            this.lblWebLink06.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblWebLink06.MouseMove += new System.Windows.Forms.MouseEventHandler(this.TitleBar_MouseMove);
            // 
            // cbxDatasheetDir
            // 
            this.cbxDatasheetDir.BackColor = System.Drawing.SystemColors.Window;
            this.cbxDatasheetDir.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxDatasheetDir.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxDatasheetDir.ForeColor = System.Drawing.Color.Gray;
            this.cbxDatasheetDir.Location = new System.Drawing.Point(384, 58);
            this.cbxDatasheetDir.Name = "cbxDatasheetDir";
            this.cbxDatasheetDir.Size = new System.Drawing.Size(80, 22);
            this.cbxDatasheetDir.TabIndex = 17;
            this.cbxDatasheetDir.Visible = false;
            // 
            // chxWebLink04
            // 
            this.chxWebLink04.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chxWebLink04.ForeColor = System.Drawing.Color.Black;
            this.chxWebLink04.Location = new System.Drawing.Point(228, 56);
            this.chxWebLink04.Name = "chxWebLink04";
            this.chxWebLink04.Size = new System.Drawing.Size(16, 24);
            this.chxWebLink04.TabIndex = 16;
            this.chxWebLink04.Visible = false;
            // 
            // lblWebLink04
            // 
            this.lblWebLink04.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWebLink04.ForeColor = System.Drawing.Color.Gray;
            this.lblWebLink04.Location = new System.Drawing.Point(244, 56);
            this.lblWebLink04.Name = "lblWebLink04";
            this.lblWebLink04.Size = new System.Drawing.Size(150, 16);
            this.lblWebLink04.TabIndex = 94;
            this.lblWebLink04.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblWebLink04.MouseMove += new System.Windows.Forms.MouseEventHandler(this.TitleBar_MouseMove);
            // 
            // cbxDigChip
            // 
            this.cbxDigChip.BackColor = System.Drawing.SystemColors.Window;
            this.cbxDigChip.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxDigChip.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxDigChip.ForeColor = System.Drawing.Color.Gray;
            this.cbxDigChip.Location = new System.Drawing.Point(384, 122);
            this.cbxDigChip.Name = "cbxDigChip";
            this.cbxDigChip.Size = new System.Drawing.Size(80, 22);
            this.cbxDigChip.TabIndex = 21;
            this.cbxDigChip.Visible = false;
            // 
            // chxWebLink08
            // 
            this.chxWebLink08.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chxWebLink08.ForeColor = System.Drawing.Color.Black;
            this.chxWebLink08.Location = new System.Drawing.Point(228, 120);
            this.chxWebLink08.Name = "chxWebLink08";
            this.chxWebLink08.Size = new System.Drawing.Size(16, 24);
            this.chxWebLink08.TabIndex = 20;
            this.chxWebLink08.Visible = false;
            // 
            // lblWebLink08
            // 
            this.lblWebLink08.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWebLink08.ForeColor = System.Drawing.Color.Gray;
            this.lblWebLink08.Location = new System.Drawing.Point(244, 120);
            this.lblWebLink08.Name = "lblWebLink08";
            this.lblWebLink08.Size = new System.Drawing.Size(150, 16);
            this.lblWebLink08.TabIndex = 93;
            this.lblWebLink08.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblWebLink08.MouseMove += new System.Windows.Forms.MouseEventHandler(this.TitleBar_MouseMove);
            // 
            // cbxChipCatalog
            // 
            this.cbxChipCatalog.BackColor = System.Drawing.SystemColors.Window;
            this.cbxChipCatalog.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxChipCatalog.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxChipCatalog.ForeColor = System.Drawing.Color.Gray;
            this.cbxChipCatalog.Location = new System.Drawing.Point(147, 92);
            this.cbxChipCatalog.Name = "cbxChipCatalog";
            this.cbxChipCatalog.Size = new System.Drawing.Size(80, 22);
            this.cbxChipCatalog.TabIndex = 5;
            this.cbxChipCatalog.Visible = false;
            // 
            // chxWebLink05
            // 
            this.chxWebLink05.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chxWebLink05.ForeColor = System.Drawing.Color.Black;
            this.chxWebLink05.Location = new System.Drawing.Point(16, 88);
            this.chxWebLink05.Name = "chxWebLink05";
            this.chxWebLink05.Size = new System.Drawing.Size(16, 24);
            this.chxWebLink05.TabIndex = 4;
            this.chxWebLink05.Visible = false;
            // 
            // lblWebLink05
            // 
            this.lblWebLink05.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWebLink05.ForeColor = System.Drawing.Color.Gray;
            this.lblWebLink05.Location = new System.Drawing.Point(32, 88);
            this.lblWebLink05.Name = "lblWebLink05";
            this.lblWebLink05.Size = new System.Drawing.Size(150, 16);
            this.lblWebLink05.TabIndex = 92;
            this.lblWebLink05.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbxFreeDatasheets
            // 
            this.cbxFreeDatasheets.BackColor = System.Drawing.SystemColors.Window;
            this.cbxFreeDatasheets.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxFreeDatasheets.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxFreeDatasheets.ForeColor = System.Drawing.Color.Gray;
            this.cbxFreeDatasheets.Location = new System.Drawing.Point(384, 218);
            this.cbxFreeDatasheets.Name = "cbxFreeDatasheets";
            this.cbxFreeDatasheets.Size = new System.Drawing.Size(80, 22);
            this.cbxFreeDatasheets.TabIndex = 27;
            this.cbxFreeDatasheets.Visible = false;
            // 
            // chxWebLink14
            // 
            this.chxWebLink14.BackColor = System.Drawing.Color.White;
            this.chxWebLink14.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chxWebLink14.ForeColor = System.Drawing.Color.Black;
            this.chxWebLink14.Location = new System.Drawing.Point(228, 216);
            this.chxWebLink14.Name = "chxWebLink14";
            this.chxWebLink14.Size = new System.Drawing.Size(16, 24);
            this.chxWebLink14.TabIndex = 26;
            this.chxWebLink14.UseVisualStyleBackColor = false;
            this.chxWebLink14.Visible = false;
            // 
            // lblWebLink14
            // 
            this.lblWebLink14.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWebLink14.ForeColor = System.Drawing.Color.Gray;
            this.lblWebLink14.Location = new System.Drawing.Point(244, 216);
            this.lblWebLink14.Name = "lblWebLink14";
            this.lblWebLink14.Size = new System.Drawing.Size(150, 16);
            this.lblWebLink14.TabIndex = 89;
            this.lblWebLink14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblWebLink14.MouseMove += new System.Windows.Forms.MouseEventHandler(this.TitleBar_MouseMove);
            // 
            // cbxEEWorld
            // 
            this.cbxEEWorld.BackColor = System.Drawing.SystemColors.Window;
            this.cbxEEWorld.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxEEWorld.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxEEWorld.ForeColor = System.Drawing.Color.Gray;
            this.cbxEEWorld.Location = new System.Drawing.Point(384, 186);
            this.cbxEEWorld.Name = "cbxEEWorld";
            this.cbxEEWorld.Size = new System.Drawing.Size(80, 22);
            this.cbxEEWorld.TabIndex = 25;
            this.cbxEEWorld.Visible = false;
            // 
            // chxWebLink12
            // 
            this.chxWebLink12.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chxWebLink12.ForeColor = System.Drawing.Color.Black;
            this.chxWebLink12.Location = new System.Drawing.Point(228, 184);
            this.chxWebLink12.Name = "chxWebLink12";
            this.chxWebLink12.Size = new System.Drawing.Size(16, 24);
            this.chxWebLink12.TabIndex = 24;
            this.chxWebLink12.Visible = false;
            // 
            // lblWebLink12
            // 
            this.lblWebLink12.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWebLink12.ForeColor = System.Drawing.Color.Gray;
            this.lblWebLink12.Location = new System.Drawing.Point(244, 184);
            this.lblWebLink12.Name = "lblWebLink12";
            this.lblWebLink12.Size = new System.Drawing.Size(150, 16);
            this.lblWebLink12.TabIndex = 88;
            this.lblWebLink12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblWebLink12.MouseMove += new System.Windows.Forms.MouseEventHandler(this.TitleBar_MouseMove);
            // 
            // cbxEEPW
            // 
            this.cbxEEPW.BackColor = System.Drawing.SystemColors.Window;
            this.cbxEEPW.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxEEPW.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxEEPW.ForeColor = System.Drawing.Color.Gray;
            this.cbxEEPW.Location = new System.Drawing.Point(384, 154);
            this.cbxEEPW.Name = "cbxEEPW";
            this.cbxEEPW.Size = new System.Drawing.Size(80, 22);
            this.cbxEEPW.TabIndex = 23;
            this.cbxEEPW.Visible = false;
            // 
            // chxWebLink10
            // 
            this.chxWebLink10.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chxWebLink10.ForeColor = System.Drawing.Color.Black;
            this.chxWebLink10.Location = new System.Drawing.Point(228, 152);
            this.chxWebLink10.Name = "chxWebLink10";
            this.chxWebLink10.Size = new System.Drawing.Size(16, 24);
            this.chxWebLink10.TabIndex = 22;
            this.chxWebLink10.Visible = false;
            // 
            // lblWebLink10
            // 
            this.lblWebLink10.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWebLink10.ForeColor = System.Drawing.Color.Gray;
            this.lblWebLink10.Location = new System.Drawing.Point(244, 152);
            this.lblWebLink10.Name = "lblWebLink10";
            this.lblWebLink10.Size = new System.Drawing.Size(150, 16);
            this.lblWebLink10.TabIndex = 87;
            this.lblWebLink10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblWebLink10.MouseMove += new System.Windows.Forms.MouseEventHandler(this.TitleBar_MouseMove);
            // 
            // cbxDatasheetCatalog
            // 
            this.cbxDatasheetCatalog.BackColor = System.Drawing.SystemColors.Window;
            this.cbxDatasheetCatalog.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxDatasheetCatalog.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxDatasheetCatalog.ForeColor = System.Drawing.Color.Gray;
            this.cbxDatasheetCatalog.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbxDatasheetCatalog.Location = new System.Drawing.Point(384, 28);
            this.cbxDatasheetCatalog.Name = "cbxDatasheetCatalog";
            this.cbxDatasheetCatalog.Size = new System.Drawing.Size(80, 22);
            this.cbxDatasheetCatalog.TabIndex = 15;
            this.cbxDatasheetCatalog.Visible = false;
            // 
            // chxWebLink02
            // 
            this.chxWebLink02.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chxWebLink02.ForeColor = System.Drawing.Color.Black;
            this.chxWebLink02.Location = new System.Drawing.Point(228, 24);
            this.chxWebLink02.Name = "chxWebLink02";
            this.chxWebLink02.Size = new System.Drawing.Size(16, 24);
            this.chxWebLink02.TabIndex = 14;
            this.chxWebLink02.Visible = false;
            // 
            // lblWebLink02
            // 
            this.lblWebLink02.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWebLink02.ForeColor = System.Drawing.Color.Gray;
            this.lblWebLink02.Location = new System.Drawing.Point(244, 24);
            this.lblWebLink02.Name = "lblWebLink02";
            this.lblWebLink02.Size = new System.Drawing.Size(143, 19);
            this.lblWebLink02.TabIndex = 86;
            this.lblWebLink02.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblWebLink02.MouseMove += new System.Windows.Forms.MouseEventHandler(this.TitleBar_MouseMove);
            // 
            // cbxDatasheetBank
            // 
            this.cbxDatasheetBank.BackColor = System.Drawing.SystemColors.Window;
            this.cbxDatasheetBank.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxDatasheetBank.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxDatasheetBank.ForeColor = System.Drawing.Color.Gray;
            this.cbxDatasheetBank.Location = new System.Drawing.Point(147, 220);
            this.cbxDatasheetBank.Name = "cbxDatasheetBank";
            this.cbxDatasheetBank.Size = new System.Drawing.Size(80, 22);
            this.cbxDatasheetBank.TabIndex = 13;
            this.cbxDatasheetBank.Visible = false;
            // 
            // chxWebLink13
            // 
            this.chxWebLink13.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chxWebLink13.ForeColor = System.Drawing.Color.Black;
            this.chxWebLink13.Location = new System.Drawing.Point(16, 216);
            this.chxWebLink13.Name = "chxWebLink13";
            this.chxWebLink13.Size = new System.Drawing.Size(16, 24);
            this.chxWebLink13.TabIndex = 12;
            this.chxWebLink13.Visible = false;
            // 
            // lblWebLink13
            // 
            this.lblWebLink13.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWebLink13.ForeColor = System.Drawing.Color.Gray;
            this.lblWebLink13.Location = new System.Drawing.Point(32, 216);
            this.lblWebLink13.Name = "lblWebLink13";
            this.lblWebLink13.Size = new System.Drawing.Size(120, 19);
            this.lblWebLink13.TabIndex = 83;
            this.lblWebLink13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblWebLink13.MouseMove += new System.Windows.Forms.MouseEventHandler(this.TitleBar_MouseMove);
            // 
            // cbxDatasheet5
            // 
            this.cbxDatasheet5.BackColor = System.Drawing.SystemColors.Window;
            this.cbxDatasheet5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxDatasheet5.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxDatasheet5.ForeColor = System.Drawing.Color.Gray;
            this.cbxDatasheet5.Location = new System.Drawing.Point(147, 188);
            this.cbxDatasheet5.Name = "cbxDatasheet5";
            this.cbxDatasheet5.Size = new System.Drawing.Size(80, 22);
            this.cbxDatasheet5.TabIndex = 11;
            this.cbxDatasheet5.Visible = false;
            // 
            // chxWebLink11
            // 
            this.chxWebLink11.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chxWebLink11.ForeColor = System.Drawing.Color.Black;
            this.chxWebLink11.Location = new System.Drawing.Point(16, 184);
            this.chxWebLink11.Name = "chxWebLink11";
            this.chxWebLink11.Size = new System.Drawing.Size(16, 24);
            this.chxWebLink11.TabIndex = 10;
            this.chxWebLink11.Visible = false;
            // 
            // lblWebLink11
            // 
            this.lblWebLink11.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWebLink11.ForeColor = System.Drawing.Color.Gray;
            this.lblWebLink11.Location = new System.Drawing.Point(32, 184);
            this.lblWebLink11.Name = "lblWebLink11";
            this.lblWebLink11.Size = new System.Drawing.Size(150, 16);
            this.lblWebLink11.TabIndex = 78;
            this.lblWebLink11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblWebLink11.MouseMove += new System.Windows.Forms.MouseEventHandler(this.TitleBar_MouseMove);
            // 
            // cbxDatasheet4U
            // 
            this.cbxDatasheet4U.BackColor = System.Drawing.SystemColors.Window;
            this.cbxDatasheet4U.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxDatasheet4U.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxDatasheet4U.ForeColor = System.Drawing.Color.Gray;
            this.cbxDatasheet4U.Location = new System.Drawing.Point(147, 156);
            this.cbxDatasheet4U.Name = "cbxDatasheet4U";
            this.cbxDatasheet4U.Size = new System.Drawing.Size(80, 22);
            this.cbxDatasheet4U.TabIndex = 9;
            this.cbxDatasheet4U.Visible = false;
            // 
            // chxWebLink09
            // 
            this.chxWebLink09.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chxWebLink09.ForeColor = System.Drawing.Color.Black;
            this.chxWebLink09.Location = new System.Drawing.Point(16, 152);
            this.chxWebLink09.Name = "chxWebLink09";
            this.chxWebLink09.Size = new System.Drawing.Size(16, 24);
            this.chxWebLink09.TabIndex = 8;
            this.chxWebLink09.Visible = false;
            // 
            // lblWebLink09
            // 
            this.lblWebLink09.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWebLink09.ForeColor = System.Drawing.Color.Gray;
            this.lblWebLink09.Location = new System.Drawing.Point(32, 152);
            this.lblWebLink09.Name = "lblWebLink09";
            this.lblWebLink09.Size = new System.Drawing.Size(150, 16);
            this.lblWebLink09.TabIndex = 75;
            this.lblWebLink09.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblWebLink09.MouseMove += new System.Windows.Forms.MouseEventHandler(this.TitleBar_MouseMove);
            // 
            // cbxAllDatasheet
            // 
            this.cbxAllDatasheet.BackColor = System.Drawing.SystemColors.Window;
            this.cbxAllDatasheet.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxAllDatasheet.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxAllDatasheet.ForeColor = System.Drawing.Color.Gray;
            this.cbxAllDatasheet.Location = new System.Drawing.Point(147, 60);
            this.cbxAllDatasheet.Name = "cbxAllDatasheet";
            this.cbxAllDatasheet.Size = new System.Drawing.Size(80, 22);
            this.cbxAllDatasheet.TabIndex = 3;
            this.cbxAllDatasheet.Visible = false;
            // 
            // chxWebLink03
            // 
            this.chxWebLink03.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chxWebLink03.ForeColor = System.Drawing.Color.Black;
            this.chxWebLink03.Location = new System.Drawing.Point(16, 56);
            this.chxWebLink03.Name = "chxWebLink03";
            this.chxWebLink03.Size = new System.Drawing.Size(16, 24);
            this.chxWebLink03.TabIndex = 2;
            this.chxWebLink03.Visible = false;
            // 
            // lblWebLink03
            // 
            this.lblWebLink03.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWebLink03.ForeColor = System.Drawing.Color.Gray;
            this.lblWebLink03.Location = new System.Drawing.Point(32, 56);
            this.lblWebLink03.Name = "lblWebLink03";
            this.lblWebLink03.Size = new System.Drawing.Size(150, 16);
            this.lblWebLink03.TabIndex = 71;
            this.lblWebLink03.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblWebLink03.MouseMove += new System.Windows.Forms.MouseEventHandler(this.TitleBar_MouseMove);
            // 
            // cbx0PDF
            // 
            this.cbx0PDF.BackColor = System.Drawing.SystemColors.Window;
            this.cbx0PDF.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbx0PDF.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbx0PDF.ForeColor = System.Drawing.Color.Gray;
            this.cbx0PDF.Location = new System.Drawing.Point(147, 28);
            this.cbx0PDF.Name = "cbx0PDF";
            this.cbx0PDF.Size = new System.Drawing.Size(80, 22);
            this.cbx0PDF.TabIndex = 1;
            this.cbx0PDF.Visible = false;
            // 
            // chxWebLink01
            // 
            this.chxWebLink01.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chxWebLink01.ForeColor = System.Drawing.Color.Black;
            this.chxWebLink01.Location = new System.Drawing.Point(16, 24);
            this.chxWebLink01.Name = "chxWebLink01";
            this.chxWebLink01.Size = new System.Drawing.Size(16, 24);
            this.chxWebLink01.TabIndex = 0;
            this.chxWebLink01.Visible = false;
            // 
            // lblWebLink01
            // 
            this.lblWebLink01.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWebLink01.ForeColor = System.Drawing.Color.Gray;
            this.lblWebLink01.Location = new System.Drawing.Point(32, 24);
            this.lblWebLink01.Name = "lblWebLink01";
            this.lblWebLink01.Size = new System.Drawing.Size(150, 16);
            this.lblWebLink01.TabIndex = 64;
            this.lblWebLink01.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblWebLink01.MouseMove += new System.Windows.Forms.MouseEventHandler(this.TitleBar_MouseMove);
            // 
            // frmSetting2
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.BackColor = System.Drawing.Color.Gainsboro;
            this.ClientSize = new System.Drawing.Size(544, 417);
            this.Controls.Add(this.CustomPanel1);
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSetting2";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Setting";
            this.Load += new System.EventHandler(this.frmSetting2_Load);
            this.CustomPanel1.ResumeLayout(false);
            this.CustomPanel1.PerformLayout();
            this.gbLanguage.ResumeLayout(false);
            this.gbLanguage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxSave)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxCancel)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.CustomPanel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
        /// <summary>
        /// Loads saved settings into fields and controls. Every read is wrapped so that a missing
        /// ini file or key falls back to a default: no favourites, 10 records, and English when the
        /// read throws.
        /// </summary>
        private void InitializeSystemValue()
        {
            security = new Security();

            // Only reached when the first constructor got a null ini file, because both
            // constructors otherwise set langFile.
            if (langFile == null)
            {
                try
                {
                    strLangFilePath = iniFile.IniReadValue(@"SystemParameter", @"LanguageFilePath");
                    langFile = new LangFile(strLangFilePath);
                }
                catch
                {
                    strLangFilePath = string.Empty;
                    langFile = new LangFile();
                }
            }
            SetInterfaceLanguage();

            //** Set Favorite Websites
            try
            {
                strFavorites = iniFile.IniReadValue(@"SystemParameter", @"Favorites");
                if (string.IsNullOrWhiteSpace(strFavorites))
                {
                    strFavorites = string.Empty;
                }
            }
            catch
            {
                strFavorites = string.Empty;
            }

            //** Set Records Per Website
            try
            {
                // A missing or non-numeric value makes int.Parse throw, and the catch restores 10.
                intRecordPerPage = int.Parse(iniFile.IniReadValue(@"SystemParameter", @"RecordPerPage"));
            }
            catch
            {
                intRecordPerPage = 10;
            }

            //** Set Language
            try
            {
                // A value that is neither "eng" nor "sch" matches no branch and checks neither
                // radio button.
                if (iniFile.IniReadValue(@"SystemParameter", @"InterfaceLanguage") == "eng")
                {
                    rbENG.Checked = true;
                    rbSCH.Checked = false;
                }
                else if (iniFile.IniReadValue(@"SystemParameter", @"InterfaceLanguage") == "sch")
                {
                    rbENG.Checked = false;
                    rbSCH.Checked = true;
                }
            }
            catch
            {
                rbENG.Checked = true;
                rbSCH.Checked = false;
            }

            // For example, 15 becomes " 15", which is the text of the third drop-down item.
            cbxRecordPerPage.Text = strSpace + intRecordPerPage.ToString();
        }

        /// <summary>
        /// Clears the whole group box with the panel colour and redraws only its text, which hides
        /// the frame around the language radio buttons.
        /// </summary>
        private void PaintBorderlessGroupBox(object sender, PaintEventArgs p)
        {
            GroupBox box = (GroupBox)sender;
            p.Graphics.Clear(CustomPanel1.BackColor);
            p.Graphics.DrawString(box.Text, box.Font, Brushes.Black, 0, 0);
        }

        /// <summary>
        /// Replaces the designer captions and images with text from the language file. It needs
        /// langFile to be non-null, so it runs only after the fallback above.
        /// </summary>
        private void SetInterfaceLanguage()
        {
            // An empty image name keeps the designer image. A non-empty one selects the resource
            // of that name.
            if (!string.IsNullOrEmpty(langFile.GetText("SettingsTitleImage").Trim()))
            {
                lblSetting.Image = langFile.GetImage("SettingsTitleImage");
            }

            lblSourceWebsite.Text = langFile.GetText("SourceWebsite");
            lblDisplay.Text = langFile.GetText("DisplayOrder");
            lblRecordPerPage.Text = langFile.GetText("RecordsPerWebsite");
            
            btnClose.Text = langFile.GetText("Close");
            btnSave.Text = langFile.GetText("Save");
            lblInterfaceLanguage.Text = langFile.GetText("InterfaceLanguage");

            this.Text = langFile.GetText("Settings");

            if (!string.IsNullOrEmpty(langFile.GetText("CancelImage").Trim()))
            {
                pbxCancel.Image = langFile.GetImage("CancelImage");
            }
            if (!string.IsNullOrEmpty(langFile.GetText("SaveImage").Trim()))
            {
                pbxSave.Image = langFile.GetImage("SaveImage");
            }
            gbLanguage.Paint += new PaintEventHandler(this.PaintBorderlessGroupBox);
        }

        /// <summary>
        /// Joins the Tag keys of the checked boxes in control order with commas, for example "a,b"
        /// when boxes 03 and 07 are ticked. A checked box with a null Tag throws, and the catch
        /// then returns an empty string for all of them.
        /// </summary>
        string getFavorites()
        {

            string strFavorites = string.Empty;
            string strIndex = string.Empty;

            try
            {
                for (int i = 1; i <= 20; i++)
                {
                    // Builds the two-digit suffix: 7 becomes " 7" and then "07", which matches
                    // names like chxWebLink07. Two-digit numbers are unchanged.
                    strIndex = i.ToString().PadLeft(2).Replace(" ", "0");
                    // Searches nested controls, because the checkboxes sit inside CustomPanel2 and
                    // not directly on the form.
                    var chkControl = this.Controls.Find($"chxWebLink{strIndex}", true).FirstOrDefault() as CheckBox;

                    if (chkControl != null)
                    {
                        if (chkControl.Checked)
                        {
                            if (string.IsNullOrWhiteSpace(strFavorites))
                            {
                                strFavorites = chkControl.Tag.ToString();
                            }
                            else
                            {
                                strFavorites = strFavorites + "," + chkControl.Tag.ToString();
                            }
                        }
                    }
                }
            }
            catch
            {
                strFavorites = string.Empty;
            }

            return strFavorites;
        }

        /// <summary>
        /// Grows the form and both panels by intPixel, and moves the controls below the website
        /// list down by the same amount so the gap above them is kept.
        /// </summary>
        private void setWindowSize(int intPixel)
        {
            this.Height += intPixel;
            CustomPanel1.Height += intPixel;
            CustomPanel2.Height += intPixel;
            lblRecordPerPage.Location = new Point(lblRecordPerPage.Location.X, lblRecordPerPage.Location.Y + intPixel);
            cbxRecordPerPage.Location = new Point(cbxRecordPerPage.Location.X, cbxRecordPerPage.Location.Y + intPixel);
            lblInterfaceLanguage.Location = new Point(lblInterfaceLanguage.Location.X, lblInterfaceLanguage.Location.Y + intPixel);
            gbLanguage.Location = new Point(gbLanguage.Location.X, gbLanguage.Location.Y + intPixel);
            pbxSave.Location = new Point(pbxSave.Location.X, pbxSave.Location.Y + intPixel);
            pbxCancel.Location = new Point(pbxCancel.Location.X, pbxCancel.Location.Y + intPixel);
        }

        /// <summary>
        /// Fills the label and checkbox whose names end in ControlNo. A missing control is skipped.
        /// The checkbox is shown only when DisplayName has text, and its Tag keeps the favourite
        /// key for getFavorites.
        /// </summary>
        private void setWebsiteName(string ControlNo, string FavoriteName, string DisplayName, bool Isfavorites)
        {
            Label lblControl = (Label)this.Controls.Find($"lblWebLink{ControlNo}", true).FirstOrDefault();
            CheckBox chkControl = (CheckBox)this.Controls.Find($"chxWebLink{ControlNo}", true).FirstOrDefault();

            try
            {
                if (lblControl != null)
                {
                    lblControl.Text = DisplayName;
                    // Counted only when the label exists, so a control number with no matching
                    // label does not add to the count or resize the window.
                    intNumOfWebsite++;
                }

                if (chkControl != null)
                {
                    chkControl.Checked = Isfavorites;
                    chkControl.Visible = (string.IsNullOrWhiteSpace(DisplayName) ? false : true);
                    chkControl.Tag = (string.IsNullOrWhiteSpace(FavoriteName) ? string.Empty : FavoriteName);

                    // The first 14 sites fit the 262-pixel panel. Rows 15–16, 17–18 and 19–20
                    // start at y 248, 280 and 312, so the 15th, 17th and 19th sites each add 30
                    // pixels. Twenty sites grow the form by 90 in total.
                    if (intNumOfWebsite == 15 || intNumOfWebsite == 17 || intNumOfWebsite == 19)
                    {
                        setWindowSize(30);
                    }
                }
            }
            catch
            {
                // ignored
            }
        }

        /// <summary>
        /// Walks every row of aryDSWeb and passes each row that has both a key and a display name
        /// to setWebsiteName. Rows missing either are skipped and leave their controls hidden.
        /// </summary>
        private void displayWebsite()
        {

            string strWebsite = string.Empty;
            string strControlNo = string.Empty;
            string strDisplayName = string.Empty;
            bool bolChecked = false;

            intNumOfWebsite = 0;

            for (int i = 0; i <= aryDSWeb.GetUpperBound(0); i++)
            {
                if (!string.IsNullOrWhiteSpace(aryDSWeb[i, 0]) && !string.IsNullOrWhiteSpace(aryDSWeb[i, 1]))
                {
                    strWebsite = aryDSWeb[i, 0];
                    // Control number "3" becomes "03". A null in column 2 throws here, because
                    // this column is not checked for empty values the way the other two are.
                    strControlNo = aryDSWeb[i, 2].PadLeft(2).Replace(" ", "0");
                    strDisplayName = aryDSWeb[i, 1];
                    // Exact match against each item of the comma-joined favourites string.
                    bolChecked = strFavorites.Split(',').Contains(strWebsite);

                    setWebsiteName(strControlNo, strWebsite, strDisplayName, bolChecked);
                }
            }
        }

        private void setFormSize()
        {

        }

        /// <summary>
        /// Sets the final background colour and clips the window to a rectangle with 20-pixel
        /// rounded corners, then puts focus on the first website checkbox.
        /// </summary>
        private void frmSetting2_Load(object sender, EventArgs e)
        {
            this.BackColor = System.Drawing.ColorTranslator.FromHtml("#ECECEC");
            CustomPanel1.BackColor = System.Drawing.ColorTranslator.FromHtml("#ECECEC");
            FormBorderStyle = FormBorderStyle.None;

            // Uses the current Width and Height, so the region matches the size after any growth
            // done by displayWebsite in the constructor.
            IntPtr ptrRound = CreateRoundRectRgn(0, 0, Width, Height, 20, 20);

            try
            {
                Region = System.Drawing.Region.FromHrgn(ptrRound);
            }

            finally
            {
                // Frees the GDI region handle in finally, so it is released even if building the
                // Region fails.
                DeleteObject(ptrRound);
            }

            Activate();

            chxWebLink01.Select();
            chxWebLink01.Focus();
        }
        /// <summary>
        /// Shared by the hidden Save button and the Save image. It copies the selections into the
        /// public properties, and the caller decides what to persist.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Trim removes the leading space from the combo text, so " 10" is stored as "10".
                iniRecordPerPage = cbxRecordPerPage.Text.Trim();

                iniFavorites = getFavorites();

                if (rbENG.Checked)
                {
                    // Compares against the loaded language file's InterfaceLanguage text, not the
                    // radio button state read at start-up.
                    if (langFile.GetText("InterfaceLanguage") != "eng")
                    {
                        booLanguageChanged = true;
                    }
                    iniInterfaceLanguage = "eng";
                    // Only a bare file name is stored. Any folder must be added by the code that
                    // uses this value.
                    iniLanguageFilePath = "dsn_eng.ini";
                }
                else if (rbSCH.Checked)
                {
                    if (langFile.GetText("InterfaceLanguage") != "sch")
                    {
                        booLanguageChanged = true;
                    }
                    iniInterfaceLanguage = "sch";
                    iniLanguageFilePath = "dsn_sch.ini";
                }

                Close();
                DialogResult = DialogResult.OK;
                booIsSave = true;
            }
            catch
            {//Ignore the error.
            }
            finally
            {
                Close();
            }

        }

        /// <summary>
        /// Shared by the hidden Close button and the Cancel image. IsSave stays false, so the
        /// caller sees no changes.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Holding the left button releases mouse capture and sends a non-client caption click to
        /// the form. Windows then runs its normal window-move loop.
        /// </summary>
        private void TitleBar_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                ReleaseCapture();
                SendMessage(this.Handle, WM_NCLBUTTONDOWN, HT_CAPTION, 0);
            }
        }
    }
}
