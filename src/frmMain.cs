/*
 * Runs the main barcode collection screen. On load it creates the scanner with a scan handler,
 * then counts earlier log rows, loads settings from Setting.ini beside the executable, overwrites
 * the eleven registry entries under ControlPanel\Keybd\App1..App11 and hides the taskbar. Each
 * good scan is shown, counted and appended to \LogData\LogData.csv with the displayed time and
 * barcode type. Menu items and matching key codes open the OCR settings or option dialogs, or exit
 * after restoring those registry entries and the taskbar.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using BCD.net;
using System.IO;
using System.Reflection;
using Microsoft.Win32;

namespace BCD_Collector_PM250
{
    public partial class frmMain : System.Windows.Forms.Form
    {
        CBScanner BScanner;
        /// <summary>
        /// Holds the values saved at startup in slots 1 to 11 so that f_Restore_Programbuttons can
        /// put them back; other slots stay null.
        /// </summary>
        public static string[] strProgramButtons = new string[20];
        string strLogFName;

        [DllImport("coredll.dll", SetLastError = true)]
        protected extern static IntPtr CreateEvent(IntPtr lpEventAttributes, bool bManualReset, bool bInitialState, string spName);
        [DllImport("coredll.dll", SetLastError = true)]
        protected extern static bool EventModify(IntPtr hHandle, int dEvent);
        [DllImport("coredll.dll", SetLastError = true)]
        protected extern static bool CloseHandle(IntPtr hHandle);
        [DllImport("coredll.dll", SetLastError = true)]
        protected extern static int ImmGetVirtualKey(IntPtr hHandle);

        private int intReadCnt = 0;

        public frmMain()
        {
            InitializeComponent();
        }

        private void frmMain_Load(object sender, EventArgs e)
        {
            pf_BCD_Init();
            pf_Init();
        }

        private void pf_Init()
        {
            Log.chkLogFolder("\\LogData");
            strLogFName = "\\LogData\\LogData.csv";
            // The counter resumes from the non-empty rows already in the log, so the shown count
            // carries over between runs.
            intReadCnt = Log.DataCount(strLogFName);
            lblReadCnt.Text = intReadCnt.ToString();

            string folder = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
            Info.FileName = folder + "\\Setting.ini";
            Info.GetData();

            f_ini_Programbuttons();
            UnitAPI.HideTaskBar(true);

        }
        private void pf_BCD_Init()
        {
            BScanner = new CBScanner();
            BScanner.Enable(true);
            BScanner.OnScanned += new ScannerEventHandler(Scanner_OnScanned);

            BScanner.EnableAutoScan(false);
            BScanner.EnableBeep(true);
        }

        private void f_ini_Programbuttons()
        {
            string sKeyName = "ControlPanel\\Keybd\\App";
            string sValueName = "UserAssignApplication";

            // Walks App1 through App11, saving each UserAssignApplication value before replacing
            // it with '##'.
            for (int i = 1; i < 12; i++)
            {
                RegistryKey key = Registry.CurrentUser.OpenSubKey(sKeyName + i.ToString(), true);
                strProgramButtons[i] = key.GetValue(sValueName).ToString();
                key.SetValue(sValueName, "##");
                key.Flush();
                key.Close();
            }
            // The named event is set after all eleven writes, so the change is signalled once.
            IntPtr hEventHandle = CreateEvent(System.IntPtr.Zero, false, false, "UpdateUserActionTableEvent");
            EventModify(hEventHandle, 0x3);                //0x3 = EVENT_SET
            CloseHandle(hEventHandle);
        }

        private void f_Restore_Programbuttons()
        {
            string sKeyName = "ControlPanel\\Keybd\\App";
            string sValueName = "UserAssignApplication";

            for (int i = 1; i < 12; i++)
            {
                RegistryKey key = Registry.CurrentUser.OpenSubKey(sKeyName + i.ToString(), true);
                // Writes back what f_ini_Programbuttons saved, so it relies on that method having
                // run first.
                key.SetValue(sValueName, strProgramButtons[i]);
                key.Flush();
                key.Close();
            }
            IntPtr hEventHandle = CreateEvent(System.IntPtr.Zero, false, false, "UpdateUserActionTableEvent");
            EventModify(hEventHandle, 0x3);                //0x3 = EVENT_SET
            CloseHandle(hEventHandle);
        }

        /// <summary>
        /// Scanner On Scanned処理
        /// </summary>
        /// <param name="strScanData"></param>
        /// <param name="nLen"></param>
        /// <param name="barType"></param>
        /// <param name="errCode"></param>
        private void Scanner_OnScanned(string strScanData, uint nLen, int barType, long errCode)
        {
            string strBuff = strScanData.Trim();

            if (errCode == 0)
            {
                // The comparison is against the label, i.e. the last accepted value, so a value
                // rejected with No leaves the previous one in place for the next check.
                if (Info.DoubleReadingCheck == true && strBuff == lblBcdData.Text) // 連続読取しない
                {
                    if (DialogResult.No == MessageBox.Show("前回と同じ値です。\nこのバーコードは有効ですか？", "警告",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1))
                    {
                        // Rejecting drops the scan: no count, no display change and no log row.
                        return;
                    }
                }

                lblBcdData.Text = strBuff;
                intReadCnt++;
                lblBcdType.Text = BScanner.GetBarTypeString((uint)barType);
                lblReadCnt.Text = intReadCnt.ToString();

                // The time column is the label text, refreshed every 250 ms by timTimer rather
                // than taken fresh, so it can lag the scan by up to one tick.
                Log.AddData(strLogFName, lblNowTime.Text, lblBcdType.Text, strBuff);
            }
            else
            {
                lblBcdType.Text = "";
                lblBcdData.Text = "Error";
                // After an error the scanner is enabled again so that scanning can continue.
                BScanner.Enable(true);
            }
        }
        private void timTimer_Tick(object sender, EventArgs e)
        {
            lblNowTime.Text = DateTime.Now.ToString("yyyy/MM/dd  HH:mm:ss");
        }
        private void menuItem2_Click(object sender, EventArgs e)
        {
            pf_MenuJob_OCR();
        }
        private void pf_MenuJob_OCR()
        {
            // The scanner is disposed while the OCR dialog is open and rebuilt afterwards by
            // pf_BCD_Init with the same handler and settings.
            BScanner.Dispose();

            frmOCRSetting frmOCR = new frmOCRSetting();
            frmOCR.ShowDialog();
            frmOCR.Dispose();

            pf_BCD_Init();
        }
        private void menuItem3_Click(object sender, EventArgs e)
        {
            pf_MenuSetting();
        }
        private void pf_MenuSetting()
        {
            frmOption frmOption = new frmOption();
            frmOption.ShowDialog();
            frmOption.Dispose();
        }
        private void menuItem4_Click(object sender, EventArgs e)
        {
            pf_MenuEnd();
        }
        private void pf_MenuEnd()
        {
            // Restores the taskbar and program keys and releases the scanner before closing;
            // leaving the app another way skips this.
            UnitAPI.HideTaskBar(false);
            f_Restore_Programbuttons();
            BScanner.Dispose();
            Close();
        }
        private void frmMain_KeyDown(object sender, KeyEventArgs e)
        {
            // These key values call the same methods as the three menu items; KeyPreview lets the
            // form see them before any control does.
            switch (e.KeyValue)
            {
                case 196:
                    pf_MenuJob_OCR();
                    break;
                case 197:
                    pf_MenuSetting();
                    break ;
                case 202:
                    pf_MenuEnd();
                    break ;
            }
        }
    }
}
