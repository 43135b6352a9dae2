namespace BCD_Collector_PM250
{
    partial class frmOption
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
            this.chkDoubleReadingCheck = new System.Windows.Forms.CheckBox();
            this.lblTitle1 = new System.Windows.Forms.Label();
            this.chkSaveFlag1 = new System.Windows.Forms.CheckBox();
            this.chkSaveFlag2 = new System.Windows.Forms.CheckBox();
            this.chkSaveFlag3 = new System.Windows.Forms.CheckBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // chkDoubleReadingCheck
            // 
            this.chkDoubleReadingCheck.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular);
            this.chkDoubleReadingCheck.Location = new System.Drawing.Point(9, 15);
            this.chkDoubleReadingCheck.Name = "chkDoubleReadingCheck";
            this.chkDoubleReadingCheck.Size = new System.Drawing.Size(217, 26);
            this.chkDoubleReadingCheck.Text = "連続読取チェック";
            // 
            // lblTitle1
            // 
            this.lblTitle1.BackColor = System.Drawing.Color.Blue;
            this.lblTitle1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular);
            this.lblTitle1.ForeColor = System.Drawing.Color.White;
            this.lblTitle1.Location = new System.Drawing.Point(9, 59);
            this.lblTitle1.Name = "lblTitle1";
            this.lblTitle1.Size = new System.Drawing.Size(217, 24);
            this.lblTitle1.Text = "ログ出力項目";
            this.lblTitle1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // chkSaveFlag1
            // 
            this.chkSaveFlag1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular);
            this.chkSaveFlag1.Location = new System.Drawing.Point(20, 90);
            this.chkSaveFlag1.Name = "chkSaveFlag1";
            this.chkSaveFlag1.Size = new System.Drawing.Size(200, 26);
            this.chkSaveFlag1.Text = "日時";
            // 
            // chkSaveFlag2
            // 
            this.chkSaveFlag2.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular);
            this.chkSaveFlag2.Location = new System.Drawing.Point(20, 122);
            this.chkSaveFlag2.Name = "chkSaveFlag2";
            this.chkSaveFlag2.Size = new System.Drawing.Size(200, 26);
            this.chkSaveFlag2.Text = "タイプ";
            // 
            // chkSaveFlag3
            // 
            this.chkSaveFlag3.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular);
            this.chkSaveFlag3.Location = new System.Drawing.Point(20, 154);
            this.chkSaveFlag3.Name = "chkSaveFlag3";
            this.chkSaveFlag3.Size = new System.Drawing.Size(200, 26);
            this.chkSaveFlag3.Text = "データ";
            // 
            // btnOK
            // 
            this.btnOK.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular);
            this.btnOK.Location = new System.Drawing.Point(9, 250);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(100, 32);
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular);
            this.btnCancel.Location = new System.Drawing.Point(126, 250);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 32);
            this.btnCancel.Text = "キャンセル";
            // 
            // frmOption
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(238, 295);
            this.ControlBox = false;
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.chkSaveFlag3);
            this.Controls.Add(this.chkSaveFlag2);
            this.Controls.Add(this.chkSaveFlag1);
            this.Controls.Add(this.lblTitle1);
            this.Controls.Add(this.chkDoubleReadingCheck);
            this.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Regular);
            this.Name = "frmOption";
            this.Text = "オプション";
            this.Load += new System.EventHandler(this.frmOption_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.CheckBox chkDoubleReadingCheck;
        private System.Windows.Forms.Label lblTitle1;
        private System.Windows.Forms.CheckBox chkSaveFlag1;
        private System.Windows.Forms.CheckBox chkSaveFlag2;
        private System.Windows.Forms.CheckBox chkSaveFlag3;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
