/*
 * Shows a borderless confirmation dialog with rounded corners and a shaded edge, whose title,
 * prompt and button images come from the calling main form's language texts. Only the constructor
 * that takes the caller runs UIAdjustment; the parameterless one builds just the designer layout.
 * Any non-button control drags the window, and clicking either button picture sets DialogResult,
 * which closes the dialog when it is shown modally.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Drawing.Text;
using DataSheetSearch;

namespace DatasheetSearch
{
    public partial class frmInnerMessageBox : Form
    {
        [System.Runtime.InteropServices.DllImport("Gdi32.dll")]
        private static extern IntPtr CreateRoundRectRgn(int nLeftRect, int nTopRect, int nRightRect, int nBottomRect, int nWidthEllipse, int nHeightEllipse);
        [System.Runtime.InteropServices.DllImport("gdi32.dll")]
        private static extern bool DeleteObject(IntPtr hObject);
        [System.Runtime.InteropServices.DllImport("user32.DLL")]
        public static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        public static extern bool ReleaseCapture();

        public const int WM_NCLBUTTONDOWN = 0xA1;
        public const int HT_CAPTION = 0x2;

        /// <summary>
        /// Set only by the constructor that takes a form. It is null when the caller is not a
        /// frmDatasheetSearch, and UIAdjustment then fails at its first langFile access.
        /// </summary>
        private frmDatasheetSearch mainForm;

        /// <summary>
        /// Clips the control to its current size with 15-pixel corner ellipses, and the region does
        /// not follow later resizing. The GDI handle is deleted in finally once the Region has been
        /// built from it.
        /// </summary>
        private void RoundCorner(Control targetcontrol)
        {
            int left = 0;
            int width = 15;
            IntPtr ptr = CreateRoundRectRgn(left, left, targetcontrol.Width - left, targetcontrol.Height - left, width, width);
            try
            {
                targetcontrol.Region = Region.FromHrgn(ptr);
            }
            finally
            {
                DeleteObject(ptr);
            }
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams par = base.CreateParams;
                par.ClassStyle = par.ClassStyle | 0x20000;
                return par;
            }
        }

        public frmInnerMessageBox()
        {            
            this.InitializeComponent();
        }

        public frmInnerMessageBox(Form callingForm)
        {
            this.mainForm = callingForm as frmDatasheetSearch;
            this.InitializeComponent();
            this.UIAdjustment();
        }

        private void UIAdjustment()
        {
            this.RoundCorner(this);
            this.RoundCorner(this.panel_wrapper);
            this.RoundCorner(this.panel_content);

            this.pb_contentImage.Image = SystemIcons.Question.ToBitmap();

            this.pb_okBtn.Image = this.mainForm.langFile.GetImage("OKImage");
            this.pb_okBtn.Select();

            this.pb_cancelBtn.Image = this.mainForm.langFile.GetImage("CancelImage");

            this.lbl_title.Text = this.mainForm.langFile.GetText("WebView2Installation");
            this.lbl_contentText.Text = $"{this.mainForm.langFile.GetText("Continue")}?";

            // Controls whose name contains btn are skipped, so a mouse-down on the OK or Cancel
            // picture stays a click instead of starting a drag. The form itself is not in the
            // list, but panel_wrapper fills it.
            foreach (Control item in GetAllControls(this.Controls) )
            {
                if (!item.Name.ToLower().Contains("btn"))
                {
                    item.MouseDown += Form_Drag;
                }
            }
        }

        /// <summary>
        /// Depth-first: each control is followed by all of its descendants.
        /// </summary>
        private System.Collections.Generic.List<Control> GetAllControls(Control.ControlCollection targetControl)
        {
            System.Collections.Generic.List<Control> myList = new System.Collections.Generic.List<Control>();
            foreach (Control c in targetControl)
            {
                myList.Add(c);
                if (c.HasChildren)
                    myList.AddRange(GetAllControls(c.Controls));
            }
            return myList;
        }

        private void Form_Drag(object sender, MouseEventArgs e)
        {
            // Releasing capture and sending a non-client left-button-down on the caption makes
            // Windows move the borderless form as if its title bar were being dragged.
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                frmInnerMessageBox.ReleaseCapture();
                frmInnerMessageBox.SendMessage(this.Handle, WM_NCLBUTTONDOWN, HT_CAPTION, 0);
            }
        }

        private void frmInnerMessageBox_Paint(object sender, PaintEventArgs e)
        {
            // Fills the client area with a path gradient that is fully transparent in the middle
            // and black at alpha 76 at the edge. FocusScales 0.9 keeps the inner 90% transparent,
            // so only a thin darkened border shows.
            System.Drawing.Color startColor = Color.FromArgb(76, 0, 0, 0), endColor = Color.FromArgb(0, 0, 0, 0);

            GraphicsPath graphicsPath = new GraphicsPath();

            Rectangle bounds = this.ClientRectangle;
            graphicsPath.AddRectangle(bounds);

            PathGradientBrush pathGradientBrush = new PathGradientBrush(graphicsPath);
            pathGradientBrush.CenterPoint = new PointF(this.ClientRectangle.Width / 2, this.ClientRectangle.Height / 2);
            pathGradientBrush.CenterColor = endColor;
            pathGradientBrush.FocusScales = new PointF(0.9f, 0.9f);
            pathGradientBrush.SurroundColors = new[] { startColor };

            e.Graphics.FillPath(pathGradientBrush, graphicsPath);
            pathGradientBrush.Dispose();
            graphicsPath.Dispose();
        }

        private void pb_cancelBtn_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void pb_okBtn_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
        }
    }
}
