/*
 * Keeps a CSV log: chkLogFolder makes sure the folder exists, DataCount counts the non-empty lines
 * already written, and AddData appends one row built from its arguments. SaveFlag decides which
 * arguments go into each row, so it must be set before AddData is called for rows to carry values.
 * Each method catches its own exceptions and reports them only through its return value.
 */
namespace BCD_Collector_PM250
{
    using System;
    using System.IO;
    using System.Text;

    class Log
    {
        public static string FileName = "";

        /// <summary>
        /// Indexed from 1 by argument position, so SaveFlag[1] covers the first AddData argument;
        /// all entries start false.
        /// </summary>
        public static bool[] SaveFlag = new bool[100];

        /// <summary>
        /// フォルダ存在チェック
        /// </summary>
        /// <param name="strP_LogFolder">パス</param>
        /// <returns>true：存在　false：何かのエラー</returns>
        public static bool chkLogFolder(string strP_LogFolder)
        {
            try
            {
                if (!Directory.Exists(strP_LogFolder))
                {
                    Directory.CreateDirectory(strP_LogFolder);
                }
            }
            catch (Exception e)
            {
                string work = e.Message;
                return false;
            }

            return true;
        }

        /// <summary>
        /// データ数カウント
        /// </summary>
        /// <param name="strP_FName">ファイル名</param>
        /// <returns>データ数</returns>
        public static int DataCount(string strP_FName)
        {
            int intLCnt = 0;
            string strLBuf;
            StreamReader cFile;

            try
            {
                cFile = new StreamReader(strP_FName, Encoding.Default);

                while (true)
                {
                    strLBuf = cFile.ReadLine();
                    if (strLBuf != null)
                    {
                        if (strLBuf != "")
                        {
                            intLCnt++;
                        }
                    }
                    else
                    {
                        break;
                    }
                }

                cFile.Close();
            }
            catch (Exception e)
            {
                string work = e.Message;
            }

            // A missing or unreadable file yields 0, or the lines counted before the error.
            return intLCnt;
        }

        /// <summary>
        /// ログ出力
        /// </summary>
        /// <param name="strP_FName">ファイル名</param>
        /// <param name="strP_Parms">出力項目</param>
        /// <returns>true成功　false失敗</returns>
        public static bool AddData(string strP_FName, params string[] strP_Parms)
        {
            int intLCnt;
            string strCSV = "";
            StreamWriter cFile;

            try
            {
                // Each selected value is followed by a comma, so with flags 1 and 3 set and
                // arguments (t, k, d) the row is 't,d,'; with no flags set an empty line is
                // written.
                for (intLCnt = 0; intLCnt < strP_Parms.Length; intLCnt++)
                {
                    if (SaveFlag[intLCnt + 1] == true) // 登録指定先頭を1始まりとする
                    {
                        strCSV += strP_Parms[intLCnt] + ",";
                    }
                }

                // Opened in append mode, which creates the file when absent.
                cFile = new StreamWriter(strP_FName, true, Encoding.Default);
                cFile.WriteLine(strCSV);
                cFile.Close();
            }
            catch (Exception e)
            {
                string msg = e.Message;
                return false;
            }

            return true;
        }
    }
}
