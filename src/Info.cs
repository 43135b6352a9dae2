namespace BCD_Collector_PM250
{

    /// <summary>
    /// Program settings kept in Setting.ini ("key = value", values 1 or 0); shared by every caller
    /// as in Log. The log's columns are kept in Log.SaveFlag[1..3] (1 time, 2 type, 3 data).
    /// </summary>
    class Info
    {
        public static string FileName = "";
        public static bool DoubleReadingCheck = false;

        /// <summary>
        /// 設定読込
        /// </summary>
        public static void GetData()
        {
            DoubleReadingCheck = IniFile.GetProfileString(FileName, "DoubleReadingCheck", "1") == "1";
            for (int intLCnt = 1; intLCnt <= 3; intLCnt++)
            {
                Log.SaveFlag[intLCnt] = IniFile.GetProfileString(FileName, "SaveFlag" + intLCnt.ToString(), "1") == "1";
            }
        }

        /// <summary>
        /// 設定保存
        /// </summary>
        /// <returns>true成功　false失敗</returns>
        public static bool SaveData()
        {
            bool bRet = IniFile.WriteProfileString(FileName, "DoubleReadingCheck", DoubleReadingCheck ? "1" : "0");
            for (int intLCnt = 1; intLCnt <= 3; intLCnt++)
            {
                bRet &= IniFile.WriteProfileString(FileName, "SaveFlag" + intLCnt.ToString(), Log.SaveFlag[intLCnt] ? "1" : "0");
            }
            return bRet;
        }
    }
}
