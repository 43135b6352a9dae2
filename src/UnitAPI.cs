/*
 * Wraps native functions from UnitApi.dll for the BT and WLan switches, scanner, vibrator,
 * backlight, scan LED, power button, taskbar, suspend timers, warm boot and model name. Paired
 * settings are exchanged with the native side as a pair, so the helpers that change one member
 * first read the current pair and write it back with only that member replaced. The byte constants
 * are the status and color codes passed to ScanLEDTurnOn.
 */
namespace BCD_Collector_PM250
{
    using System;
    using System.Runtime.InteropServices;

    class UnitAPI
    {
        public static string MyModel = "";
        public const byte LED_OFF = 0;
        public const byte LED_ON = 1;
        public const byte LED_BLINK = 2;

        public const byte LED_RED = 0;
        public const byte LED_GREEN = 1;
        public const byte LED_BLUE = 2;

        [DllImport("UnitApi.dll")]
        public static extern void BTTurnon(bool bOn);
        [DllImport("UnitApi.dll")]
        public static extern void WLanTurnon(bool bOn);
        [DllImport("UnitApi.dll")]
        public static extern void ScannerTurnon(bool bOn);
        [DllImport("UnitApi.dll")]
        public static extern void VibratorTurnon(bool bOn);

        [DllImport("UnitApi.dll")]
        public static extern void BacklightTurnon(bool bOn);

        /// <summary>
        /// Takes a two-byte array in which index 0 is the AC level and index 1 the battery level,
        /// the same layout GetBacklightValues fills.
        /// </summary>
        [DllImport("UnitApi.dll")]
        static extern void SetBacklightValues(byte[] pValues);
        public static void SetBackLight_AC(byte pValue)
        {
            // Reading first keeps the battery level unchanged, e.g. with stored {5, 3} and pValue
            // 8 the array written is {8, 3}.
            byte[] Values = new byte[2];
            GetBacklightValues(Values);
            Values[0] = pValue;
            SetBacklightValues(Values);
        }
        public static void SetBackLight_Battery(byte pValue)
        {
            byte[] Values = new byte[2];
            GetBacklightValues(Values);
            Values[1] = pValue;
            SetBacklightValues(Values);
        }
        public static void SetBackLight_All(byte Value_AC, byte Value_Battery)
        {
            // Both levels are written directly with no read, in AC, battery order.
            byte[] Values = new byte[] { Value_AC, Value_Battery };
            SetBacklightValues(Values);
        }

        [DllImport("UnitApi.dll")]
        static extern void GetBacklightValues(byte[] pValues);

        static int GetBackLight_AC()
        {
            byte[] Values = new byte[2];
            GetBacklightValues(Values);
            return Values[0];
        }
        static int GetBackLight_Battery()
        {
            byte[] Values = new byte[2];
            GetBacklightValues(Values);
            return Values[1];
        }

        [DllImport("UnitApi.dll")]
        public static extern void UseBackLightAlways(bool bOn);

        [DllImport("UnitApi.dll")]
        public static extern void ScanLEDTurnOn(byte nLED, byte nStatus);

        [DllImport("UnitApi.dll")]
        public static extern void EnablePowerButton(bool bOn);

        [DllImport("UnitApi.dll")]
        public static extern void HideTaskBar(bool bHide);

        /// <summary>
        /// Argument order is battery first, then AC, matching the order GetSuspendTimeout fills.
        /// </summary>
        [DllImport("UnitApi.dll")]
        static extern void SetSuspendTimeout(ref UInt32 PowerOffSec_Battery, ref UInt32 PowerOffSec_AC);
        public static void SetSuspendTime_Battery(UInt32 Timer)
        {
            // The current pair is fetched so that only the battery value changes; the old battery
            // value in Batt is read but not written back.
            UInt32 Batt = 0;
            UInt32 Ext = 0;
            GetSuspendTimeout(ref Batt, ref Ext);
            SetSuspendTimeout(ref Timer, ref Ext);
        }
        public static void SetSuspendTime_AC(UInt32 Timer)
        {
            // Here the read battery value is passed through unchanged and Timer replaces the AC
            // value.
            UInt32 Batt = 0;
            UInt32 Ext = 0;
            GetSuspendTimeout(ref Batt, ref Ext);
            SetSuspendTimeout(ref Batt, ref Timer);
        }
        public static void SetSuspendTime_All(UInt32 Timer_Battery, UInt32 Timer_AC)
        {
            SetSuspendTimeout(ref Timer_Battery, ref Timer_AC);

        }

        [DllImport("UnitApi.dll")]
        static extern void GetSuspendTimeout(ref UInt32 BatteryPowerOffMin, ref UInt32 ExtPowerOffMin);
        public static UInt32 GetSuspendTime_Battery()
        {
            UInt32 Batt = 0;
            UInt32 Ext = 0;
            GetSuspendTimeout(ref Batt, ref Ext);
            return Batt;
        }
        public static UInt32 GetSuspendTime_AC()
        {
            UInt32 Batt = 0;
            UInt32 Ext = 0;
            GetSuspendTimeout(ref Batt, ref Ext);
            return Ext;
        }


        [DllImport("UnitApi.dll")]
        public static extern bool WarmBoot();

        [DllImport("UnitApi.dll")]
        static extern UInt32 GetModelName(System.Text.StringBuilder pName, UInt32 NameLen);
        public static string GetModel()
        {
            // The builder is passed with a length argument of 0, and whatever text it holds after
            // the call is returned.
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            GetModelName(sb, 0);
            return sb.ToString();
        }

    }
}
