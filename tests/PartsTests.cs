/*
 * Checks IniFile and Log directly on temporary files: reading a key or its default, rewriting a
 * key in place or appending it while other lines stay, and writing only the switched-on log
 * columns. TempFile deletes the file that GetTempFileName makes, so each test can start from a
 * missing file.
 */
using System.IO;
using Xunit;

namespace BCD_Collector_PM250.Tests
{
    /// <summary>
    /// The rules of IniFile and Log that the jobs rest on.
    /// </summary>
    public class PartsTests
    {
        static string TempFile()
        {
            string file = Path.GetTempFileName();
            File.Delete(file);
            return file;
        }

        [Fact]
        public void IniReadGivesTheValueOrTheDefault()
        {
            string file = TempFile();
            Assert.Equal("d", IniFile.GetProfileString(file, "Key", "d"));

            // A line starting with ' is skipped and spaces around key and value are trimmed, so "
            // Key = 1 " gives 1.
            File.WriteAllLines(file, new[] { "'Key = comment", "Other = 2", " Key = 1 " });
            Assert.Equal("1", IniFile.GetProfileString(file, "Key", "d"));
            Assert.Equal("d", IniFile.GetProfileString(file, "Missing", "d"));
            File.Delete(file);
        }

        [Fact]
        public void IniWriteReplacesInPlaceAppendsAndKeepsComments()
        {
            string file = TempFile();
            Assert.True(IniFile.WriteProfileString(file, "A", "1"));
            Assert.Equal(new[] { "A = 1" }, File.ReadAllLines(file));

            File.WriteAllLines(file, new[] { "' note", "A = 1", "", "B = 2" });
            IniFile.WriteProfileString(file, "A", "0");
            IniFile.WriteProfileString(file, "C", "3");

            // A is rewritten where it stood, the comment and blank line stay, and the new key C
            // goes at the end.
            Assert.Equal(new[] { "' note", "A = 0", "", "B = 2", "C = 3" }, File.ReadAllLines(file));
            File.Delete(file);
        }

        [Fact]
        public void LogWritesSwitchedOnColumnsAndCountsNonEmptyLines()
        {
            string file = TempFile();
            // The flags are shared by every test, so a copy is kept and put back in finally.
            bool[] flags = (bool[])Log.SaveFlag.Clone();
            try
            {
                Log.SaveFlag[1] = true;
                Log.SaveFlag[2] = false;
                Log.SaveFlag[3] = true;
                Log.AddData(file, "t", "type", "data");
                Log.SaveFlag[1] = Log.SaveFlag[3] = false;
                Log.AddData(file, "t", "type", "data");

                // With every column off the line is empty; DataCount skips it and gives 1, and a
                // missing file gives 0.
                Assert.Equal(new[] { "t,data,", "" }, File.ReadAllLines(file));
                Assert.Equal(1, Log.DataCount(file));
                Assert.Equal(0, Log.DataCount(file + ".none"));
            }
            finally
            {
                Log.SaveFlag = flags;
                File.Delete(file);
            }
        }
    }
}
