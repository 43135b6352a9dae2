/*
 * Drives the whole program through App: each test starts frmMain as Main does, pulls the trigger
 * with lines such as "EAN13 data", reads label texts and the log file, and exits through the menu
 * in a finally block so the next test can start again. Tests run one at a time, so static state
 * such as Info.FileName, Log.SaveFlag and the scanner's OCR switches carries from one test to the
 * next.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace BCD_Collector_PM250.Tests
{
    /// <summary>
    /// The jobs of the program, each through frmMain as Program.Main runs it.
    /// </summary>
    public class MainFormTests
    {
        /// <summary>
        /// Appending the clock's ticks makes each test's data differ from any earlier read, so the
        /// repeated-read check does not ask about it.
        /// </summary>
        static string Unique(string prefix)
        {
            return prefix + DateTime.Now.Ticks.ToString();
        }

        [Fact]
        public void StartShowsCountClockAndSettingsAndLocksProgramButtons()
        {
            // The appended empty line lets the check below also show that the start-up count skips
            // empty log lines.
            Directory.CreateDirectory("\\LogData");
            File.AppendAllText(App.LogFile, "\n");
            int lines = App.LogLines().Count(l => l != "");

            frmMain form = App.Start();
            try
            {
                Assert.Equal(lines.ToString(), App.Text(form, "lblReadCnt"));
                // Backslashes become slashes so Path can split the name where the separator is
                // '/'; the settings file must sit in the program's own folder.
                Assert.Equal(Path.GetDirectoryName(typeof(frmMain).Assembly.Location), Path.GetDirectoryName(Info.FileName.Replace('\\', '/')));
                // All 11 program buttons must be set to "##" while the program runs.
                Assert.All(App.ProgramButtons(), value => Assert.Equal("##", value));
            }
            finally
            {
                App.Exit(form);
            }
        }

        [Fact]
        public void ScanShowsCountsAndLogsTheRead()
        {
            frmMain form = App.Start();
            try
            {
                int count = int.Parse(App.Text(form, "lblReadCnt"));
                string data = Unique("ABC-");

                App.Scan(form, "CODE128 " + data);

                Assert.Equal("CODE128", App.Text(form, "lblBcdType"));
                Assert.Equal(data, App.Text(form, "lblBcdData"));
                Assert.Equal((count + 1).ToString(), App.Text(form, "lblReadCnt"));
                // The last log line must be time, type and data, each followed by a comma.
                Assert.Matches("^" + App.Time + ",CODE128," + data + ",$", App.LogLines().Last());
            }
            finally
            {
                App.Exit(form);
            }
        }

        [Fact]
        public void RepeatedDataIsAskedAboutAndNoDropsIt()
        {
            frmMain form = App.Start();
            try
            {
                string data = Unique("49");
                // The first read of new data raises no question and sets the baseline count.
                App.Scan(form, "EAN13 " + data);
                int count = int.Parse(App.Text(form, "lblReadCnt"));
                int logged = App.LogLines().Length;

                // No comes first and must leave count and log alone; Yes then adds one read, and
                // the EAN8 read adds another, so both rise by exactly two.
                foreach (DialogResult answer in new[] { DialogResult.No, DialogResult.Yes })
                {
                    App.Scan(form, "EAN13 " + data);
                    Form question = null;
                    // Found by title and visibility, as Scan returns while the question waits.
                    Assert.True(App.Until(() => (question = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text == "警告" && f.Visible)) != null));
                    // Setting DialogResult closes the question with that answer.
                    question.Invoke((MethodInvoker)delegate { question.DialogResult = answer; });
                    Assert.True(App.Until(() => !question.Visible));
                }

                App.Scan(form, "EAN8 49012347");
                Assert.True(App.Until(() => App.Text(form, "lblBcdData") == "49012347"));
                Assert.Equal((count + 2).ToString(), App.Text(form, "lblReadCnt"));
                Assert.Equal(logged + 2, App.LogLines().Length);
            }
            finally
            {
                App.Exit(form);
            }
        }

        [Fact]
        public void FailedReadShowsErrorLogsNothingAndTheNextReadWorks()
        {
            frmMain form = App.Start();
            try
            {
                int count = int.Parse(App.Text(form, "lblReadCnt"));
                int logged = App.LogLines().Length;

                // An empty line has no known type, so the read fails and the scanner is switched
                // off.
                App.Scan(form, "");

                Assert.Equal("", App.Text(form, "lblBcdType"));
                Assert.Equal("Error", App.Text(form, "lblBcdData"));
                Assert.Equal(count.ToString(), App.Text(form, "lblReadCnt"));
                Assert.Equal(logged, App.LogLines().Length);

                // This read works only if frmMain switches the scanner on again, since a failed
                // read leaves it off until Enable(true).
                App.Scan(form, "EAN8 49012347");
                Assert.Equal("49012347", App.Text(form, "lblBcdData"));
                Assert.Equal((count + 1).ToString(), App.Text(form, "lblReadCnt"));
            }
            finally
            {
                App.Exit(form);
            }
        }

        [Fact]
        public void ExitGivesBackTheProgramButtonsAndEnds()
        {
            string[] before = App.ProgramButtons();
            frmMain form = App.Start();

            App.Exit(form);

            // Whatever the buttons held before start must come back after exit.
            Assert.Equal(before, App.ProgramButtons());
            Assert.Null(App.Open<frmMain>());
        }

        [Fact]
        public void OptionsOkSavesAndIsInForceCancelChangesNothing()
        {
            frmMain form = App.Start();
            // The settings are copied to a temporary file and Info.FileName pointed at it, so the
            // saves below go to the copy.
            string ini = Path.GetTempFileName();
            File.Copy(Info.FileName, ini, true);
            Info.FileName = ini;
            try
            {
                frmOption option = App.Menu<frmOption>(form, "menuItem3");
                App.Answer(form, option, delegate
                {
                    App.Get<CheckBox>(option, "chkDoubleReadingCheck").Checked = false;
                    App.Get<CheckBox>(option, "chkSaveFlag2").Checked = false;
                    App.Get<Button>(option, "btnOK").PerformClick();
                });

                string saved = File.ReadAllText(Info.FileName);
                Assert.Contains("DoubleReadingCheck = 0", saved);
                Assert.Contains("SaveFlag2 = 0", saved);
                Assert.Contains("SaveFlag3 = 1", saved);
                // Both values are set back to true first, so GetData returning false shows that
                // the file holds the change.
                Info.DoubleReadingCheck = true;
                Log.SaveFlag[2] = true;
                Info.GetData();
                Assert.False(Info.DoubleReadingCheck);
                Assert.False(Log.SaveFlag[2]);

                string data = Unique("49");
                int count = int.Parse(App.Text(form, "lblReadCnt"));
                // With the check off, the same data twice asks nothing and counts twice.
                App.Scan(form, "EAN13 " + data);
                App.Scan(form, "EAN13 " + data);
                Assert.Equal((count + 2).ToString(), App.Text(form, "lblReadCnt"));
                // With the type column off, a line is only time and data.
                Assert.Matches("^" + App.Time + "," + data + ",$", App.LogLines().Last());

                option = App.Menu<frmOption>(form, "menuItem3");
                bool shown = true;
                App.Answer(form, option, delegate
                {
                    // The dialog must show the saved false; ticking it and cancelling must change
                    // neither the flag nor the file.
                    shown = App.Get<CheckBox>(option, "chkSaveFlag2").Checked;
                    App.Get<CheckBox>(option, "chkSaveFlag2").Checked = true;
                    App.Get<Button>(option, "btnCancel").PerformClick();
                });
                Assert.False(shown);
                Assert.False(Log.SaveFlag[2]);
                Assert.Equal(saved, File.ReadAllText(Info.FileName));
            }
            finally
            {
                App.Exit(form);
                File.Delete(ini);
            }
        }

        [Fact]
        public void OcrSettingSwitchesOcrBReadingOnTheNewScanner()
        {
            frmMain form = App.Start();
            try
            {
                // While OCR-B is switched off, the read fails.
                App.Scan(form, "OCR-B 12345ABC");
                Assert.Equal("Error", App.Text(form, "lblBcdData"));

                frmOCRSetting ocr = App.Menu<frmOCRSetting>(form, "menuItem2");
                App.Answer(form, ocr, delegate
                {
                    App.Get<CheckBox>(ocr, "chkOCRB").Checked = true;
                    App.Get<Button>(ocr, "btnOK").PerformClick();
                });

                App.Scan(form, "OCR-B 12345ABC");
                Assert.Equal("OCR-B", App.Text(form, "lblBcdType"));
                Assert.Equal("12345ABC", App.Text(form, "lblBcdData"));
                // Only OCR-B was ticked, so OCR-A reads still fail.
                App.Scan(form, "OCR-A X1");
                Assert.Equal("Error", App.Text(form, "lblBcdData"));
            }
            finally
            {
                App.Exit(form);
            }
        }
    }
}
