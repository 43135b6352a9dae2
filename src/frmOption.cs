/*
 * Edits the repeated-read check and the three log columns: Load copies the shared values into the
 * boxes, OK writes them back and saves them, and Cancel leaves both memory and file as they were.
 */
using System;
using System.Windows.Forms;

namespace BCD_Collector_PM250
{
    public partial class frmOption : System.Windows.Forms.Form
    {
        public frmOption()
        {
            InitializeComponent();
        }

        private void frmOption_Load(object sender, EventArgs e)
        {
            chkDoubleReadingCheck.Checked = Info.DoubleReadingCheck;
            chkSaveFlag1.Checked = Log.SaveFlag[1];
            chkSaveFlag2.Checked = Log.SaveFlag[2];
            chkSaveFlag3.Checked = Log.SaveFlag[3];
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // In force at once (frmMain reads both at each scan) and kept in Setting.ini.
            Info.DoubleReadingCheck = chkDoubleReadingCheck.Checked;
            Log.SaveFlag[1] = chkSaveFlag1.Checked;
            Log.SaveFlag[2] = chkSaveFlag2.Checked;
            Log.SaveFlag[3] = chkSaveFlag3.Checked;
            // Writes DoubleReadingCheck and SaveFlag1 to SaveFlag3, each as 1 or 0, after the
            // shared values have changed.
            Info.SaveData();

            DialogResult = DialogResult.OK;
        }
    }
}
