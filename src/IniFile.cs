/*
 * Reads and rewrites single key = value settings in a plain text file in the system default
 * encoding. GetProfileString scans lines until the first one whose text before the first '=' trims
 * to the key, and returns the trimmed text after it; otherwise it returns the caller's default.
 * WriteProfileString loads the whole file into an array, replaces matching lines or appends a new
 * one, then overwrites the file. Both skip empty lines and lines starting with an apostrophe,
 * compare keys case-sensitively, and report failure through the default or a false result instead
 * of throwing.
 */
namespace BCD_Collector_PM250
{
    using System;
    using System.IO;
    using System.Text;

    class IniFile
    {
        /// <summary>
        /// ＩＮＩファイル読込
        /// </summary>
        /// <param name="strP_FName">ファイル名</param>
        /// <param name="strP_Key">キー名</param>
        /// <param name="strP_DefVal">データなし時セット</param>
        /// <returns>キー名に対する値</returns>
        public static string GetProfileString(string strP_FName, string strP_Key, string strP_DefVal)
        {
            string strLBuf;
            string strLData;
            string[] strLValue;
            string strLToken = "=";

            // The default stays the result unless a matching line is found, including when the
            // file is missing or unreadable, since the catch leaves it untouched.
            strLData = strP_DefVal;
            StreamReader cFile = null;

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
                            if (!strLBuf.StartsWith("'"))
                            {
                                // Only the piece between the first and second '=' becomes the
                                // value, e.g. 'Port = 8=1' yields '8'; a matching line without '='
                                // makes strLValue[1] throw and the default is kept.
                                strLValue = strLBuf.Split(strLToken.ToCharArray());
                                if (strLValue[0].Trim() == strP_Key)
                                {
                                    strLData = strLValue[1].Trim();
                                    break;
                                }
                            }
                        }
                    }
                    else
                    {
                        break;
                    }
                }
            }
            catch (Exception e)
            {
                strLBuf = e.Message;
            }
            finally
            {
                // Closed on every path, so the file is not left open when a line throws.
                if (cFile != null)
                {
                    cFile.Close();
                }
            }

            return strLData;
        }

        /// <summary>
        /// ＩＮＩファイル更新
        /// </summary>
        /// <param name="strP_FName">ファイル名</param>
        /// <param name="strP_Key">キー名</param>
        /// <param name="strP_WriteVal">書込</param>
        /// <returns>成功かどうか</returns>
        public static bool WriteProfileString(string strP_FName, string strP_Key, string strP_WriteVal)
        {
            string strLBuf;
            string[] strLValue;
            string strLToken = "=";

            // Slot 0 is never used: every store pre-increments intLCntA, so lines sit at
            // 1..intLCntA and the write loop runs over that same range.
            string[] strLText = new string[10000];
            int intLCnt = 0;
            int intLCntA = 0;

            try
            {
                if (!System.IO.File.Exists(strP_FName))	//	対象となるファイルがない場合
                {
                    // A missing file becomes a one-line file holding just the new entry.
                    strLText[++intLCntA] = strP_Key + " = " + strP_WriteVal;
                }
                else									//	ファイルがある場合
                {
                    StreamReader cFile = new StreamReader(strP_FName, Encoding.Default);
                    bool bFlg = false;

                    // At most 9999 lines are read into the buffer.
                    for (intLCnt = 1; intLCnt < 10000; intLCnt++)
                    {
                        strLBuf = cFile.ReadLine();

                        if (strLBuf == null)	//	最終行を読み込み終える
                        {
                            if (bFlg == false)	//	一度も指定したキーがない場合
                            {
                                strLText[++intLCntA] = strP_Key + " = " + strP_WriteVal;
                            }
                            break;
                        }
                        else				   //	指定したキーがない場合は、１行づつ変数に値を格納。
                        {					   //	その後、指定したキーがあれば値の入れ替えを行う。
                            // Every line, comments and blanks included, is kept in order; a
                            // matching line is then overwritten in place as 'key = value', and
                            // since there is no break every matching line is rewritten.
                            strLText[++intLCntA] = strLBuf;
                            if (strLBuf != "")
                            {
                                if (!strLBuf.StartsWith("'"))
                                {
                                    strLValue = strLBuf.Split(strLToken.ToCharArray());
                                    if (strLValue[0].Trim() == strP_Key)
                                    {
                                        strLText[intLCntA] = strP_Key + " = " + strP_WriteVal;
                                        bFlg = true;
                                    }
                                }
                            }
                        }
                    }

                    cFile.Close();
                }
            }
            catch (Exception e)
            {
                strLBuf = e.Message;
                return false;
            }

            try
            {
                // The file is truncated and rewritten in full; an exception here returns false.
                System.IO.StreamWriter cFilew = new System.IO.StreamWriter(strP_FName, false, Encoding.Default);

                for (intLCnt = 1; intLCnt <= intLCntA; intLCnt++)
                {
                    cFilew.WriteLine(strLText[intLCnt]);
                }

                cFilew.Close();
            }
            catch (Exception e)
            {
                strLBuf = e.Message;
                return false;
            }

            return true;
        }
    }
}
