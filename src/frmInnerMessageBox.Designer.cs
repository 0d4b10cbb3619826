namespace DatasheetSearch
{
    partial class frmInnerMessageBox
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.panel_wrapper = new System.Windows.Forms.Panel();
            this.pb_cancelBtn = new System.Windows.Forms.PictureBox();
            this.pb_okBtn = new System.Windows.Forms.PictureBox();
            this.panel_content = new System.Windows.Forms.Panel();
            this.lbl_contentText = new System.Windows.Forms.Label();
            this.pb_contentImage = new System.Windows.Forms.PictureBox();
            this.lbl_title = new System.Windows.Forms.Label();
            this.panel_wrapper.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pb_cancelBtn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_okBtn)).BeginInit();
            this.panel_content.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pb_contentImage)).BeginInit();
            this.SuspendLayout();
            // 
            // panel_wrapper
            // 
            this.panel_wrapper.BackColor = System.Drawing.Color.Gainsboro;
            this.panel_wrapper.Controls.Add(this.pb_cancelBtn);
            this.panel_wrapper.Controls.Add(this.pb_okBtn);
            this.panel_wrapper.Controls.Add(this.panel_content);
            this.panel_wrapper.Controls.Add(this.lbl_title);
            this.panel_wrapper.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_wrapper.Location = new System.Drawing.Point(1, 1);
            this.panel_wrapper.Name = "panel_wrapper";
            this.panel_wrapper.Size = new System.Drawing.Size(274, 161);
            this.panel_wrapper.TabIndex = 0;
            // 
            // pb_cancelBtn
            // 
            this.pb_cancelBtn.BackColor = System.Drawing.Color.Transparent;
            this.pb_cancelBtn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pb_cancelBtn.Image = global::DatasheetSearch.Properties.Resources.cancel;
            this.pb_cancelBtn.InitialImage = global::DatasheetSearch.Properties.Resources.cancel;
            this.pb_cancelBtn.Location = new System.Drawing.Point(155, 124);
            this.pb_cancelBtn.Name = "pb_cancelBtn";
            this.pb_cancelBtn.Size = new System.Drawing.Size(70, 28);
            this.pb_cancelBtn.TabIndex = 3;
            this.pb_cancelBtn.TabStop = false;
            this.pb_cancelBtn.Click += new System.EventHandler(this.pb_cancelBtn_Click);
            // 
            // pb_okBtn
            // 
            this.pb_okBtn.BackColor = System.Drawing.Color.Transparent;
            this.pb_okBtn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pb_okBtn.Image = global::DatasheetSearch.Properties.Resources.ok;
            this.pb_okBtn.InitialImage = global::DatasheetSearch.Properties.Resources.ok;
            this.pb_okBtn.Location = new System.Drawing.Point(53, 124);
            this.pb_okBtn.Name = "pb_okBtn";
            this.pb_okBtn.Size = new System.Drawing.Size(70, 28);
            this.pb_okBtn.TabIndex = 2;
            this.pb_okBtn.TabStop = false;
            this.pb_okBtn.Click += new System.EventHandler(this.pb_okBtn_Click);
            // 
            // panel_content
            // 
            this.panel_content.BackColor = System.Drawing.Color.White;
            this.panel_content.Controls.Add(this.lbl_contentText);
            this.panel_content.Controls.Add(this.pb_contentImage);
            this.panel_content.Location = new System.Drawing.Point(14, 39);
            this.panel_content.Name = "panel_content";
            this.panel_content.Size = new System.Drawing.Size(246, 74);
            this.panel_content.TabIndex = 1;
            // 
            // lbl_contentText
            // 
            this.lbl_contentText.AutoSize = true;
            this.lbl_contentText.BackColor = System.Drawing.Color.Transparent;
            this.lbl_contentText.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_contentText.ForeColor = System.Drawing.Color.DimGray;
            this.lbl_contentText.Location = new System.Drawing.Point(68, 30);
            this.lbl_contentText.Name = "lbl_contentText";
            this.lbl_contentText.Size = new System.Drawing.Size(64, 15);
            this.lbl_contentText.TabIndex = 1;
            this.lbl_contentText.Text = "Continue?";
            // 
            // pb_contentImage
            // 
            this.pb_contentImage.Location = new System.Drawing.Point(12, 12);
            this.pb_contentImage.Name = "pb_contentImage";
            this.pb_contentImage.Size = new System.Drawing.Size(50, 50);
            this.pb_contentImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pb_contentImage.TabIndex = 0;
            this.pb_contentImage.TabStop = false;
            // 
            // lbl_title
            // 
            this.lbl_title.AutoSize = true;
            this.lbl_title.BackColor = System.Drawing.Color.Transparent;
            this.lbl_title.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_title.ForeColor = System.Drawing.Color.DimGray;
            this.lbl_title.Location = new System.Drawing.Point(30, 20);
            this.lbl_title.Name = "lbl_title";
            this.lbl_title.Size = new System.Drawing.Size(149, 16);
            this.lbl_title.TabIndex = 0;
            this.lbl_title.Text = "WebView2 Installation";
            // 
            // frmInnerMessageBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(276, 163);
            this.Controls.Add(this.panel_wrapper);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmInnerMessageBox";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmInnerMessageBox";
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.frmInnerMessageBox_Paint);
            this.panel_wrapper.ResumeLayout(false);
            this.panel_wrapper.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pb_cancelBtn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_okBtn)).EndInit();
            this.panel_content.ResumeLayout(false);
            this.panel_content.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pb_contentImage)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel_wrapper;
        private System.Windows.Forms.Label lbl_title;
        private System.Windows.Forms.Panel panel_content;
        private System.Windows.Forms.PictureBox pb_contentImage;
        private System.Windows.Forms.Label lbl_contentText;
        private System.Windows.Forms.PictureBox pb_cancelBtn;
        private System.Windows.Forms.PictureBox pb_okBtn;
    }
}
