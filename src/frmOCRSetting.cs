/*
 * Shows and changes the scanner's OCR-A and OCR-B read switches through a scanner the dialog makes
 * on Load and disposes on Closed. OK writes both boxes to that scanner and closes the dialog with
 * OK; Cancel changes nothing.
 */
using System;
using System.Windows.Forms;
using BCD.net;

namespace BCD_Collector_PM250
{
    public partial class frmOCRSetting : System.Windows.Forms.Form
    {
        /// <summary>
        /// The dialog's own scanner; frmMain lets go of its scanner while this one is open.
        /// </summary>
        CBScanner BScanner;

        public frmOCRSetting()
        {
            InitializeComponent();
        }

        private void frmOCRSetting_Load(object sender, EventArgs e)
        {
            BScanner = new CBScanner();
            chkOCRA.Checked = BScanner.IsOCRAEnabled();
            chkOCRB.Checked = BScanner.IsOCRBEnabled();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // The switches are held by CBScanner for the whole process, so they stay in force
            // after this scanner is disposed.
            BScanner.EnableOCRA(chkOCRA.Checked);
            BScanner.EnableOCRB(chkOCRB.Checked);

            DialogResult = DialogResult.OK;
        }

        private void frmOCRSetting_Closed(object sender, EventArgs e)
        {
            BScanner.Dispose();
        }
    }
}
