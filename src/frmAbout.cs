/*
 * Shows a borderless About dialog with rounded corners. Its captions come from the language file
 * of the form that opened it, the version from the running assembly and the year from the clock.
 * The user can drag it by any surface. Closing through the image or the button sets DialogResult
 * to OK. The link opens a URL through the shell and then closes the dialog the same way.
 */
namespace DataSheetSearch
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Resources;
    using System.Runtime.InteropServices;
    using System.Reflection;
    using Microsoft.Win32;
    using System;
    using System.Drawing.Imaging;
    using System.Drawing.Drawing2D;
    using System.Data.SqlClient;
    using System.Diagnostics;
    using System.Web;

    /// <summary>
    /// Summary description for frmAbout.
    /// </summary>
    public class frmAbout : System.Windows.Forms.Form
    {
        private System.ComponentModel.Container components;
        private Button btnOK;
        /// <summary>
        /// Returns a handle to a GDI region, which the caller must free with DeleteObject.
        /// </summary>
        [DllImport("Gdi32.dll")]
        private static extern IntPtr CreateRoundRectRgn
         (
         int nLeftRect,    // x-coordinate of upper-left corner
         int nTopRect,     // y-coordinate of upper-left corner
         int nRightRect,   // x-coordinate of lower-right corner
         int nBottomRect,  // y-coordinate of lower-right corner
         int nWidthEllipse,// width of ellipse
         int nHeightEllipse// height of ellipse
        );
        [DllImport("gdi32.dll")]
        private static extern bool DeleteObject(IntPtr hObject);
        private Label lblAbout;
        internal CustomPanel CustomerPanel1;
        internal CustomPanel CustomerPanel2;
        private LinkLabel lnkCompany;
        private PictureBox pictureBox1;
        private Label lblCopyright;
        private PictureBox pbxOK;
        private Label lblVersion;
        /// <summary>
        /// Sending these together makes Windows treat a press as a press on the title bar, which
        /// starts its normal window move.
        /// </summary>
        public const int WM_NCLBUTTONDOWN = 161;
        public const int HT_CAPTION = 0X2;
        /// <summary>
        /// At construction it is the default empty rectangle at the origin and serves only as the
        /// query for Screen.GetWorkingArea.
        /// </summary>
        protected Rectangle WorkAreaRectangle;

        [DllImport("user32.dll")]
        public static extern int SendMessage(IntPtr hWnd, // handle to destination window
            int Msg, // message
            int wParam, // first message parameter
            int lParam // second message parameter
            );
        [DllImport("user32.dll")]
        public static extern bool ReleaseCapture();
        /// <summary>
        /// Covers the whole control from (0,0) to (Width, Height) with 15 by 15 corner ellipses.
        /// The region matches the control's size at call time, so a later resize is not followed.
        /// </summary>
        private void RoundCorner(Control targetControl)
        {
            int nLeftRect = 0;    // x-coordinate of upper-left corner
            int nTopRect = 0;
            int nWidthEllipse = 15;
            int nHeightEllipse = 15;

            IntPtr hRegion = CreateRoundRectRgn(
                nLeftRect,              // x-coordinate of upper-left corner
                nTopRect,               // y-coordinate of upper-left corner
                targetControl.Width - nLeftRect,  // x-coordinate of lower-right corner
                targetControl.Height - nTopRect,        // y-coordinate of lower-right corner
                nWidthEllipse,       // width of ellipse
                nHeightEllipse);      // height of ellipse
            try
            {
                // The managed Region is built from the handle, so the handle can be freed in
                // finally even if this assignment throws.
                targetControl.Region = Region.FromHrgn(hRegion);
            }
            finally
            {
                DeleteObject(hRegion);
            }
        }
        private string strVersionNumber = String.Empty;
        private string strYear = String.Empty;
        private string strCompanyLink = @"http://www.peltenia.com/";
        
        /// <summary>
        /// Set only by the form-taking constructor; the as-cast leaves it null when the caller is
        /// another kind of form.
        /// </summary>
        private frmDatasheetSearch mainForm;

        public frmAbout()
        {
            InitializeComponent();
        }
        public frmAbout(Form callingForm)
        {
            // Must precede InitializeSystemValue, which reads the language file from this form.
            // InitializeComponent must also run first so the labels exist.
            mainForm = callingForm as frmDatasheetSearch;
            InitializeComponent();
            InitializeSystemValue();
            WorkAreaRectangle = Screen.GetWorkingArea(WorkAreaRectangle);
            // Centres the form in the work area: with Right 1920, Bottom 1040 and a 402 by 168
            // form this gives (759, 436).
            Location = new Point((WorkAreaRectangle.Right - this.Width) / 2, (WorkAreaRectangle.Bottom - this.Height) / 2);
        }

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

        #region Designer generated code
        private void InitializeComponent()
        {
       System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAbout));
       CustomerPanel1 = new CustomPanel();
       pbxOK = new System.Windows.Forms.PictureBox();
       CustomerPanel2 = new CustomPanel();
       lnkCompany = new System.Windows.Forms.LinkLabel();
       pictureBox1 = new System.Windows.Forms.PictureBox();
       lblCopyright = new System.Windows.Forms.Label();
       lblVersion = new System.Windows.Forms.Label();
       lblAbout = new System.Windows.Forms.Label();
       btnOK = new System.Windows.Forms.Button();
       CustomerPanel1.SuspendLayout();
       ((System.ComponentModel.ISupportInitialize)(pbxOK)).BeginInit();
       CustomerPanel2.SuspendLayout();
       ((System.ComponentModel.ISupportInitialize)(pictureBox1)).BeginInit();
       SuspendLayout();
       // 
       // CustomerPanel1
       // 
       CustomerPanel1.BackColor = System.Drawing.Color.Gainsboro;
       CustomerPanel1.BackColor2 = System.Drawing.Color.Transparent;
       CustomerPanel1.BorderColor = System.Drawing.Color.Silver;
       CustomerPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
       CustomerPanel1.Controls.Add(pbxOK);
       CustomerPanel1.Controls.Add(CustomerPanel2);
       CustomerPanel1.Controls.Add(lblAbout);
       CustomerPanel1.Controls.Add(btnOK);
       CustomerPanel1.Curvature = 11;
       CustomerPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
       CustomerPanel1.Location = new System.Drawing.Point(1, 1);
       CustomerPanel1.Name = "CustomerPanel1";
       CustomerPanel1.Size = new System.Drawing.Size(400, 166);
       CustomerPanel1.TabIndex = 0;
       CustomerPanel1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.TitleBar_MouseMove);
       // 
       // pbxOK
       // 
       pbxOK.Cursor = System.Windows.Forms.Cursors.Hand;
       pbxOK.Image = (System.Drawing.Image)resources.GetObject("pbxOK.Image");
       pbxOK.Location = new System.Drawing.Point(168, 128);
       pbxOK.Name = "pbxOK";
       pbxOK.Size = new System.Drawing.Size(69, 26);
       pbxOK.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
       pbxOK.TabIndex = 14;
       pbxOK.TabStop = false;
       pbxOK.Click += new System.EventHandler(this.btnOK_Click);
       // 
       // CustomerPanel2
       // 
       CustomerPanel2.BorderColor = System.Drawing.Color.Silver;
       CustomerPanel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
       CustomerPanel2.Controls.Add(lnkCompany);
       CustomerPanel2.Controls.Add(pictureBox1);
       CustomerPanel2.Controls.Add(lblCopyright);
       CustomerPanel2.Controls.Add(lblVersion);
       CustomerPanel2.Curvature = 5;
       CustomerPanel2.Location = new System.Drawing.Point(16, 40);
       CustomerPanel2.Name = "CustomerPanel2";
       CustomerPanel2.Size = new System.Drawing.Size(368, 72);
       CustomerPanel2.TabIndex = 0;
       CustomerPanel2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.TitleBar_MouseMove);
       // 
       // lnkCompany
       // 
       lnkCompany.ActiveLinkColor = System.Drawing.Color.DarkRed;
       lnkCompany.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
       lnkCompany.ForeColor = System.Drawing.Color.DimGray;
       lnkCompany.LinkColor = System.Drawing.Color.DimGray;
       lnkCompany.Location = new System.Drawing.Point(176, 40);
       lnkCompany.Name = "lnkCompany";
       lnkCompany.Size = new System.Drawing.Size(184, 16);
       lnkCompany.TabIndex = 17;
       lnkCompany.TabStop = true;
       lnkCompany.Text = "http://www.peltenia.com";
       lnkCompany.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
       lnkCompany.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkCompany_LinkClicked);
       lnkCompany.MouseMove += new System.Windows.Forms.MouseEventHandler(this.TitleBar_MouseMove);
       // 
       // pictureBox1
       // 
       pictureBox1.BackColor = System.Drawing.Color.Transparent;
       pictureBox1.Image = (System.Drawing.Image)resources.GetObject("pictureBox1.Image");
       pictureBox1.Location = new System.Drawing.Point(8, 8);
       pictureBox1.Name = "pictureBox1";
       pictureBox1.Size = new System.Drawing.Size(153, 58);
       pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
       pictureBox1.TabIndex = 16;
       pictureBox1.TabStop = false;
       pictureBox1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.TitleBar_MouseMove);
       // 
       // lblCopyright
       // 
       lblCopyright.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
       lblCopyright.ForeColor = System.Drawing.Color.DimGray;
       lblCopyright.Location = new System.Drawing.Point(176, 24);
       lblCopyright.Name = "lblCopyright";
       lblCopyright.Size = new System.Drawing.Size(184, 16);
       lblCopyright.TabIndex = 15;
       lblCopyright.Text = "Copyright @ 2014 PelteNia.com";
       lblCopyright.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
       lblCopyright.MouseMove += new System.Windows.Forms.MouseEventHandler(this.TitleBar_MouseMove);
       // 
       // lblVersion
       // 
       lblVersion.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
       lblVersion.ForeColor = System.Drawing.Color.DimGray;
       lblVersion.Location = new System.Drawing.Point(176, 8);
       lblVersion.Name = "lblVersion";
       lblVersion.Size = new System.Drawing.Size(176, 16);
       lblVersion.TabIndex = 14;
       lblVersion.Text = "Version";
       lblVersion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
       lblVersion.MouseMove += new System.Windows.Forms.MouseEventHandler(this.TitleBar_MouseMove);
       // 
       // lblAbout
       // 
       lblAbout.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
       lblAbout.ForeColor = System.Drawing.Color.DimGray;
       lblAbout.Location = new System.Drawing.Point(24, 20);
       lblAbout.Name = "lblAbout";
       lblAbout.Size = new System.Drawing.Size(228, 16);
       lblAbout.TabIndex = 13;
       lblAbout.Text = "About";
       lblAbout.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
       lblAbout.MouseMove += new System.Windows.Forms.MouseEventHandler(this.TitleBar_MouseMove);
       // 
       // btnOK
       // 
       btnOK.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
       btnOK.ForeColor = System.Drawing.Color.DimGray;
       btnOK.Location = new System.Drawing.Point(16, 120);
       btnOK.Name = "btnOK";
       btnOK.Size = new System.Drawing.Size(80, 23);
       btnOK.TabIndex = 10;
       btnOK.Text = "OK";
       btnOK.Visible = false;
       btnOK.Click += new System.EventHandler(this.btnOK_Click);
       // 
       // frmAbout
       // 
       AutoScaleBaseSize = new System.Drawing.Size(5, 13);
       BackColor = System.Drawing.Color.Gainsboro;
       ClientSize = new System.Drawing.Size(402, 168);
       Controls.Add(CustomerPanel1);
       Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
       FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
       Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
       MaximizeBox = false;
       MinimizeBox = false;
       Name = "frmAbout";
       Padding = new System.Windows.Forms.Padding(1);
       ShowInTaskbar = false;
       StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
       Text = "About";
       Load += new System.EventHandler(this.frmAbout_Load);
       Paint += new System.Windows.Forms.PaintEventHandler(this.frmAbout_Paint);
       MouseMove += new System.Windows.Forms.MouseEventHandler(this.TitleBar_MouseMove);
       CustomerPanel1.ResumeLayout(false);
       CustomerPanel1.PerformLayout();
       ((System.ComponentModel.ISupportInitialize)(pbxOK)).EndInit();
       CustomerPanel2.ResumeLayout(false);
       CustomerPanel2.PerformLayout();
       ((System.ComponentModel.ISupportInitialize)(pictureBox1)).EndInit();
       ResumeLayout(false);
        }
        #endregion
        private void InitializeSystemValue()
        {
            // Inicialize language
            SetInterfaceLanguage();


        }
        /// <summary>
        /// Rounding happens here, once the form has its size, and focus goes to the button.
        /// </summary>
        private void frmAbout_Load(object sender, System.EventArgs e)
        {
            this.RoundCorner(this);
            this.Activate();
            btnOK.Select();
        }

        private void btnOK_Click(object sender, System.EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Puts focus back on the button on every repaint.
        /// </summary>
        private void frmAbout_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            btnOK.Select();
        }

        /// <summary>
        /// Wired to the form, both panels, the labels and the picture. While the left button is
        /// held, capture is released and a caption press is posted, so Windows drags the borderless
        /// form.
        /// </summary>
        private void TitleBar_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                ReleaseCapture();
                SendMessage(this.Handle, WM_NCLBUTTONDOWN, HT_CAPTION, 0);
            }
        }
        private void SetInterfaceLanguage()
        {
            string strSymbol = "©";
            System.Diagnostics.FileVersionInfo fvi = System.Diagnostics.FileVersionInfo.GetVersionInfo(System.Reflection.Assembly.GetExecutingAssembly().Location);
            strVersionNumber = fvi.ProductVersion;
            lblAbout.Text = mainForm.langFile.GetText(@"About");
            lblVersion.Text = string.Format(mainForm.langFile.GetText(@"Version"), strVersionNumber);
            lblCopyright.Text = string.Format(mainForm.langFile.GetText(@"Copyright"), strSymbol, System.DateTime.Now.Year.ToString());
            btnOK.Text = mainForm.langFile.GetText(@"Close");
            pbxOK.Image = mainForm.langFile.GetImage("CloseImage");
            this.Text = mainForm.langFile.GetText(@"About");
        }
        /// <summary>
        /// The handler ignores its arguments, so nulls are passed to close the dialog after opening
        /// the link.
        /// </summary>
        private void lnkCompany_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start(strCompanyLink.Trim());
            btnOK_Click(null, null);
        }
    }
}
