// Stand-in for the handheld's scanner SDK BCD.net (not on this machine). There is no scanner here:
// one line on standard input is one pull of the trigger, "SYMBOLOGY DATA" (e.g.
// "EAN13 4901234567894"). A line it cannot decode is a failed read (errCode not 0), after which the
// scanner stays off until Enable(true). OCR-A and OCR-B are read only while switched on; the
// switches hold for the whole process, as in the scanner engine, and are off at first.
using System;
using System.Collections.Generic;
using System.Threading;

namespace BCD.net
{
    public delegate void ScannerEventHandler(string strScanData, uint nLen, int barType, long errCode);

    public class CBScanner : IDisposable
    {
        static readonly string[] BarTypes = { "", "EAN13", "EAN8", "UPCA", "UPCE", "CODE39", "CODE128", "NW7", "ITF", "QR", "OCR-A", "OCR-B" };
        const int OCR_A = 10;
        const int OCR_B = 11;
        static readonly List<CBScanner> Scanners = new List<CBScanner>();
        static Thread Trigger;
        static bool bOCRA, bOCRB;

        readonly SynchronizationContext context;
        bool bEnabled, bDisposed;

        public event ScannerEventHandler OnScanned;

        public CBScanner()
        {
            // OnScanned is raised on the thread that made the scanner (the UI thread in a form).
            context = SynchronizationContext.Current ?? new SynchronizationContext();
            lock (Scanners)
            {
                Scanners.Add(this);
                if (Trigger == null)
                {
                    Trigger = new Thread(ReadTrigger);
                    Trigger.IsBackground = true;
                    Trigger.Start();
                }
            }
        }

        public void Enable(bool bEnable)
        {
            bEnabled = bEnable;
        }

        // Every read here is a trigger pull and nothing beeps: the switches have nothing to change.
        public void EnableAutoScan(bool bEnable)
        {
        }

        public void EnableBeep(bool bEnable)
        {
        }

        public void EnableOCRA(bool bEnable)
        {
            bOCRA = bEnable;
        }

        public void EnableOCRB(bool bEnable)
        {
            bOCRB = bEnable;
        }

        public bool IsOCRAEnabled()
        {
            return bOCRA;
        }

        public bool IsOCRBEnabled()
        {
            return bOCRB;
        }

        public string GetBarTypeString(uint nType)
        {
            return nType < BarTypes.Length ? BarTypes[nType] : "";
        }

        public void Dispose()
        {
            lock (Scanners)
            {
                Scanners.Remove(this);
            }
            bEnabled = false;
            bDisposed = true;
        }

        static void ReadTrigger()
        {
            string strLine;
            while ((strLine = Console.In.ReadLine()) != null)
            {
                CBScanner[] targets;
                lock (Scanners)
                {
                    targets = Scanners.ToArray();
                }
                foreach (CBScanner scanner in targets)
                {
                    scanner.Pull(strLine);
                }
            }
        }

        void Pull(string strLine)
        {
            if (!bEnabled)
            {
                return;
            }
            string[] parts = strLine.Trim().Split(new char[] { ' ' }, 2);
            int barType = Array.IndexOf(BarTypes, parts[0]);
            string strData = parts.Length > 1 ? parts[1].Trim() : "";
            long errCode = 0;
            if (barType < 1 || strData == "" || (barType == OCR_A && !bOCRA) || (barType == OCR_B && !bOCRB))
            {
                barType = 0;
                strData = "";
                errCode = 1;
                bEnabled = false;
            }
            context.Post(delegate
            {
                ScannerEventHandler handler = OnScanned;
                if (handler != null && !bDisposed)
                {
                    handler(strData, (uint)strData.Length, barType, errCode);
                }
            }, null);
        }
    }
}
