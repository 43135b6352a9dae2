namespace BCD_Collector_PM250
{
    partial class frmMain
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.menuItem1 = new System.Windows.Forms.MenuItem();
            this.menuItem2 = new System.Windows.Forms.MenuItem();
            this.menuItem3 = new System.Windows.Forms.MenuItem();
            this.menuItem4 = new System.Windows.Forms.MenuItem();
            this.lblTitle1 = new System.Windows.Forms.Label();
            this.pnlBkGnd1 = new System.Windows.Forms.Panel();
            this.lblBcdType = new System.Windows.Forms.Label();
            this.lblTitle2 = new System.Windows.Forms.Label();
            this.pnlBkGnd2 = new System.Windows.Forms.Panel();
            this.lblBcdData = new System.Windows.Forms.Label();
            this.lblNowTime = new System.Windows.Forms.Label();
            this.lblReadCnt = new System.Windows.Forms.Label();
            this.lblTitle3 = new System.Windows.Forms.Label();
            this.timTimer = new System.Windows.Forms.Timer();
            this.pnlBkGnd1.SuspendLayout();
            this.pnlBkGnd2.SuspendLayout();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(42, 265);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(165, 27);
            // 
            // mainMenu1
            // 
            this.mainMenu1.MenuItems.Add(this.menuItem1);
            // 
            // menuItem1
            // 
            this.menuItem1.MenuItems.Add(this.menuItem2);
            this.menuItem1.MenuItems.Add(this.menuItem3);
            this.menuItem1.MenuItems.Add(this.menuItem4);
            this.menuItem1.Text = "メニュー";
            // 
            // menuItem2
            // 
            this.menuItem2.Text = "OCR設定 (F1)";
            this.menuItem2.Click += new System.EventHandler(this.menuItem2_Click);
            // 
            // menuItem3
            // 
            this.menuItem3.Text = "オプション (F2)";
            this.menuItem3.Click += new System.EventHandler(this.menuItem3_Click);
            // 
            // menuItem4
            // 
            this.menuItem4.Text = "終\u3000了 (F7)";
            this.menuItem4.Click += new System.EventHandler(this.menuItem4_Click);
            // 
            // lblTitle1
            // 
            this.lblTitle1.BackColor = System.Drawing.Color.Blue;
            this.lblTitle1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular);
            this.lblTitle1.ForeColor = System.Drawing.Color.White;
            this.lblTitle1.Location = new System.Drawing.Point(9, 59);
            this.lblTitle1.Name = "lblTitle1";
            this.lblTitle1.Size = new System.Drawing.Size(217, 24);
            this.lblTitle1.Text = "タイプ";
            this.lblTitle1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // pnlBkGnd1
            // 
            this.pnlBkGnd1.BackColor = System.Drawing.Color.Black;
            this.pnlBkGnd1.Controls.Add(this.lblBcdType);
            this.pnlBkGnd1.Location = new System.Drawing.Point(9, 82);
            this.pnlBkGnd1.Name = "pnlBkGnd1";
            this.pnlBkGnd1.Size = new System.Drawing.Size(217, 31);
            // 
            // lblBcdType
            // 
            this.lblBcdType.BackColor = System.Drawing.Color.White;
            this.lblBcdType.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular);
            this.lblBcdType.ForeColor = System.Drawing.Color.Black;
            this.lblBcdType.Location = new System.Drawing.Point(1, 1);
            this.lblBcdType.Name = "lblBcdType";
            this.lblBcdType.Size = new System.Drawing.Size(215, 29);
            // 
            // lblTitle2
            // 
            this.lblTitle2.BackColor = System.Drawing.Color.Blue;
            this.lblTitle2.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular);
            this.lblTitle2.ForeColor = System.Drawing.Color.White;
            this.lblTitle2.Location = new System.Drawing.Point(9, 122);
            this.lblTitle2.Name = "lblTitle2";
            this.lblTitle2.Size = new System.Drawing.Size(217, 24);
            this.lblTitle2.Text = "読取データ";
            this.lblTitle2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // pnlBkGnd2
            // 
            this.pnlBkGnd2.BackColor = System.Drawing.Color.Black;
            this.pnlBkGnd2.Controls.Add(this.lblBcdData);
            this.pnlBkGnd2.Location = new System.Drawing.Point(9, 145);
            this.pnlBkGnd2.Name = "pnlBkGnd2";
            this.pnlBkGnd2.Size = new System.Drawing.Size(217, 83);
            // 
            // lblBcdData
            // 
            this.lblBcdData.BackColor = System.Drawing.Color.White;
            this.lblBcdData.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular);
            this.lblBcdData.ForeColor = System.Drawing.Color.Black;
            this.lblBcdData.Location = new System.Drawing.Point(1, 0);
            this.lblBcdData.Name = "lblBcdData";
            this.lblBcdData.Size = new System.Drawing.Size(215, 82);
            // 
            // lblNowTime
            // 
            this.lblNowTime.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
            this.lblNowTime.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular);
            this.lblNowTime.Location = new System.Drawing.Point(10, 235);
            this.lblNowTime.Name = "lblNowTime";
            this.lblNowTime.Size = new System.Drawing.Size(216, 21);
            this.lblNowTime.Text = "現在時刻";
            this.lblNowTime.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblReadCnt
            // 
            this.lblReadCnt.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
            this.lblReadCnt.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.lblReadCnt.ForeColor = System.Drawing.Color.Red;
            this.lblReadCnt.Location = new System.Drawing.Point(155, 32);
            this.lblReadCnt.Name = "lblReadCnt";
            this.lblReadCnt.Size = new System.Drawing.Size(70, 24);
            this.lblReadCnt.Text = "0";
            this.lblReadCnt.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblTitle3
            // 
            this.lblTitle3.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.lblTitle3.Location = new System.Drawing.Point(97, 32);
            this.lblTitle3.Name = "lblTitle3";
            this.lblTitle3.Size = new System.Drawing.Size(54, 24);
            this.lblTitle3.Text = "件数";
            this.lblTitle3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // timTimer
            // 
            this.timTimer.Enabled = true;
            this.timTimer.Interval = 250;
            this.timTimer.Tick += new System.EventHandler(this.timTimer_Tick);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(238, 295);
            this.ControlBox = false;
            this.Controls.Add(this.lblTitle3);
            this.Controls.Add(this.lblReadCnt);
            this.Controls.Add(this.lblNowTime);
            this.Controls.Add(this.pnlBkGnd2);
            this.Controls.Add(this.lblTitle2);
            this.Controls.Add(this.pnlBkGnd1);
            this.Controls.Add(this.lblTitle1);
            this.Controls.Add(this.pictureBox1);
            this.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Regular);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Menu = this.mainMenu1;
            this.Name = "frmMain";
            this.Text = "バーコード収集ソフト";
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmMain_KeyDown);
            this.pnlBkGnd1.ResumeLayout(false);
            this.pnlBkGnd2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.MainMenu mainMenu1;
        private System.Windows.Forms.Label lblTitle1;
        private System.Windows.Forms.Panel pnlBkGnd1;
        private System.Windows.Forms.Label lblBcdType;
        private System.Windows.Forms.Label lblTitle2;
        private System.Windows.Forms.Panel pnlBkGnd2;
        private System.Windows.Forms.Label lblBcdData;
        private System.Windows.Forms.MenuItem menuItem1;
        private System.Windows.Forms.MenuItem menuItem2;
        private System.Windows.Forms.MenuItem menuItem3;
        private System.Windows.Forms.MenuItem menuItem4;
        private System.Windows.Forms.Label lblNowTime;
        private System.Windows.Forms.Label lblReadCnt;
        private System.Windows.Forms.Label lblTitle3;
        private System.Windows.Forms.Timer timTimer;
    }
}
