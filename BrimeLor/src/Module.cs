/*
 * Holds application-wide state in static fields, plus helpers shared across the forms: machine OS
 * details, the main form reference, the dashboard user controls, and install-validity data. The
 * *_ThreadSafe helpers let worker threads update labels, panels, progress bars and flow panels.
 * Each one does this by re-invoking itself on the UI thread through a matching private delegate.
 * LoadUC and LoadUC1 swap the content of the dashboard panel on objFrm1, so objFrm1 must be
 * assigned before they or most of the progress helpers run. Other helpers read or write registry
 * values under HKEY_LOCAL_MACHINE and check an install date against a validity period.
 */
using System;
using System.Collections.Generic;
using System.Data;
using BrimeLor.DataSet;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Reflection;
using System.Management;
using Microsoft.Win32;

namespace BrimeLor
{
    public static class Module
    {
        /// <summary>
        /// Main form. LoadUC, LoadUC1 and every progress helper reach controls through it, so it
        /// must be set before they run.
        /// </summary>
        public static Form1 objFrm1 = null;
        public static UserControl CurrentUserControl;     // for clean options..
        public static UserControl UserControlForFileList;  // for drive files explorer..

        public static string MachineOS;
      
        public static string MachineOSVersion;
        public static string MachineBit;

        /// <summary>
        /// One table instance is created when the type initialises, and every user of Module sees
        /// the same rows.
        /// </summary>
        public static DS_AIOne.dtWebBrowsersDataTable dtBrowsers = new DS_AIOne.dtWebBrowsersDataTable();

        public static UserControl CurrUCLoaded;
        public static UserControl CurrUCLoaded_registry;

        public static string strUserID;

        public static int ValidityDays;
        public static string strInstalledDate;

        /// <summary>
        /// Each delegate matches the signature of one *_ThreadSafe helper. That helper can then
        /// pass itself to Invoke and run again on the UI thread with the same arguments.
        /// </summary>
        private delegate void SetLabelValue_Delegate(Label lbl, string strValue);
        private delegate void SetProgressShow_Delegate(Panel ProgressBarPanel, bool val);
        private delegate void SetProgress_Delegate(ProgressBar ProgressBar, double perc);
        private delegate void SetProgressClear_Delegate(ProgressBar ProgressBar);
        private delegate void SetProgressMax_Delegate(ProgressBar ProgressBar, int max);
        private delegate void AddCtrl_Delegate(FlowLayoutPanel FLPanel, Control ctrl);

        /// <summary>
        /// Fills the three machine fields from clsOS. MachineBit becomes the text "64 Bit" or "32
        /// Bit", not a number.
        /// </summary>
        public static void GetMachineInfo()
        {
            MachineOS = clsOS.OSName();
            MachineBit = clsOS.Is64BitOperatingSystem()?"64 Bit":"32 Bit";

           MachineOSVersion =  clsOS.OSVersion();
        }
        private static string CurrentVersionPath = @"Software\Microsoft\Windows NT\CurrentVersion";

        public static void registryentry()
        {

            string pth = @"Software\VN-PC-Security\Protection";  // New branch reg path
            Secure objSec = new Secure();
            objSec.Algorithm("XOR_KEY_PLACEHOLDER",pth);        // Applied xor algorithm
           
        }     
        /// <summary>
        /// Reads ProductName from the CurrentVersionPath key under HKEY_LOCAL_MACHINE, opened
        /// read-only. If the value is absent, the cast yields null.
        /// </summary>
        public static string GetOSName()
        {
            string ProductName = String.Empty;
            using (RegistryKey rk = Registry.LocalMachine.OpenSubKey(CurrentVersionPath,false))
            {
                ProductName = (string)rk.GetValue("ProductName");
                rk.Close();
            }

            return ProductName;
        }    

        public static void LoadUC(string UCName)
        {
            // Find searches all nested controls by name. The panel is cleared before the switch,
            // so a name matching no case leaves it empty.
            Control[] pnlMain = objFrm1.Controls.Find("pnl_clean_dashboard", true);
            foreach (Control cntrl in pnlMain)
            {
                if (cntrl.Name == "pnl_clean_dashboard")
                {
                    cntrl.Controls.Clear();
                    switch (UCName)
                    {
                        case " screen1":

                            cntrl.Controls.Add(new BrimeLor.CleanUP._1clickoptimizer());
                            break;
                    }
                }
            }
        }
        /// <summary>
        /// Same pattern as LoadUC, but "screen1" loads UC_ISecurityMain into the dashboard panel.
        /// </summary>
        public static void LoadUC1(string UCName1)
        {
            Control[] pnlMain = objFrm1.Controls.Find("pnl_clean_dashboard", true);
            foreach (Control cntrl in pnlMain)
            {
                if (cntrl.Name == "pnl_clean_dashboard")
                {
                    cntrl.Controls.Clear();
                    switch (UCName1)
                    {
                        case "screen1":

                            cntrl.Controls.Add(new BrimeLor.internet_optimize.UC_ISecurityMain());
                            break;
                    }
                }
            }
        }


        /// <summary>
        /// With no errors the table gets one "S" row with a success message. Otherwise it gets one
        /// "E" row per error.
        /// </summary>
        public static DS_AIOne.dtDeleteStatusDataTable GetStatus(List<string> strErrMain)
        {
            DS_AIOne.dtDeleteStatusDataTable dtRes = new DS_AIOne.dtDeleteStatusDataTable();
            if (strErrMain.Count == 0)
            {
                DataRow newRow = dtRes.NewRow();
                newRow[0] = "S";
                newRow[1] = "Successfully Deleted";
                dtRes.Rows.Add(newRow);
            }
            else
            {
                // The builder is never reset, so each row holds every message so far. Errors "a"
                // and "b" give rows "a" and "ab", each followed by a newline.
                StringBuilder sb = new StringBuilder();
                foreach (var err in strErrMain)
                {
                    sb.Append(err);
                    DataRow newRow = dtRes.NewRow();
                    newRow[0] = "E";
                    newRow[1] = sb.ToString() + Environment.NewLine;
                    dtRes.Rows.Add(newRow);
                }
            }
            return dtRes;
        }


        public static void SetLabelValue_ThreadSafe(Label lbl, string strValue)
        {
            if (lbl.InvokeRequired)
            {
                SetLabelValue_Delegate MyDelegate = SetLabelValue_ThreadSafe;
                // This helper invokes through the label itself rather than objFrm1, so it works
                // even while objFrm1 is null.
                lbl.Invoke(MyDelegate, new object[] { lbl, strValue });
                return;
            }
            lbl.Text = strValue;
        }

        public static void SetProgressShow_ThreadSafe(Panel ProgressBarPanel, bool val)
        {
            if (ProgressBarPanel.InvokeRequired)
            {
                SetProgressShow_Delegate MyDelegate = SetProgressShow_ThreadSafe;
                // Invokes through objFrm1 rather than the panel, so objFrm1 must be non-null when
                // this is called off the UI thread.
                objFrm1.Invoke(MyDelegate, new object[] { ProgressBarPanel, val });
                return;
            }
            try
            {
                ProgressBarPanel.Visible = val;
                // BringToFront raises the panel above its siblings so a shown panel is not hidden
                // behind them. Exceptions here are swallowed.
                ProgressBarPanel.BringToFront();
            }
            catch (Exception ex)
            { }
        }

        /// <summary>
        /// Adds to the current value rather than setting it; perc is truncated, so 2.9 adds 2. A
        /// result above Maximum stops at Maximum, so with value 95, Maximum 100 and perc 7 the bar
        /// is full.
        /// </summary>
        public static void SetProgress_ThreadSafe(ProgressBar ProgressBar, double perc)
        {
            if (ProgressBar.InvokeRequired)
            {
                SetProgress_Delegate MyDelegate = SetProgress_ThreadSafe;
                objFrm1.Invoke(MyDelegate, new object[] { ProgressBar, perc });
                return;
            }
            try
            {
                ProgressBar.Value = Math.Min(ProgressBar.Maximum, ProgressBar.Value + (int)perc);
            }
            catch (Exception ex)
            { }
        }

        public static void SetProgressClear_ThreadSafe(ProgressBar ProgressBar)
        {
            if (ProgressBar.InvokeRequired)
            {
                SetProgressClear_Delegate MyDelegate = SetProgressClear_ThreadSafe;
                objFrm1.Invoke(MyDelegate, new object[] { ProgressBar });
                return;
            }
            try
            {
                // SetProgress_ThreadSafe only adds to Value, so a new run needs this reset to
                // start the bar from zero.
                ProgressBar.Value = 0;
            }
            catch (Exception ex)
            { }
        }

        public static void SetProgressMax_ThreadSafe(ProgressBar ProgressBar, int max)
        {
            if (ProgressBar.InvokeRequired)
            {
                SetProgressMax_Delegate MyDelegate = SetProgressMax_ThreadSafe;
                objFrm1.Invoke(MyDelegate, new object[] { ProgressBar, max });
                return;
            }
            // Unlike the other helpers, this assignment has no try block, so an exception from the
            // setter reaches the caller.
            ProgressBar.Maximum = max;
        }

        public static void AddCtrl_ThreadSafe(FlowLayoutPanel FLPanel, Control ctrl)
        {
            if (FLPanel.InvokeRequired)
            {
                AddCtrl_Delegate MyDelegate = AddCtrl_ThreadSafe;
                FLPanel.Invoke(MyDelegate, new object[] { FLPanel, ctrl });
                return;
            }
            try
            {
                FLPanel.Controls.Add(ctrl);
            }
            catch (Exception ex)
            { }
        }

        public static bool ValidateInstallation()
        {
            bool valid = false;
            // A ValidityDays of 0 means invalid, and the date is not read at all.
            if (ValidityDays == 0)
                return valid;
            // strInstalledDate must be day/month/year with numeric parts; fewer than three parts
            // or non-numeric text throw. For example, day 10 with ValidityDays 30 gives a window
            // from midnight of day 10 to midnight thirty days later, with both ends inclusive. A
            // current time before the install date also fails.
            string[] date =  strInstalledDate.Split('/');
            int day = Convert.ToInt32(date[0]);
            int month = Convert.ToInt32(date[1]);
            int year = Convert.ToInt32(date[2]);
            DateTime dt = new System.DateTime(year, month, day);
            DateTime dtExp = dt.AddDays((double)Convert.ToDouble(ValidityDays));
            if (DateTime.Now >= dt && DateTime.Now <= dtExp)
                valid = true;
            else
                valid = false;
            return valid;
        }

        public static void SetUserID(string uid)
        {
            string sub = @"SOFTWARE\AllInOnePCSecurity";
            // The key is opened writable. If it does not exist, nothing is written.
            using (RegistryKey rk = Registry.LocalMachine.OpenSubKey(sub,true))
            {
                if (rk != null)
                {
                    var val = (string)rk.GetValue("UserID");
                    // UserID is written only when it is missing or differs from uid, so an equal
                    // stored value is left untouched.
                    if (val == null)
                    {
                        rk.SetValue("UserID", uid, RegistryValueKind.String);
                    }
                    else
                    {
                        if (val != uid)
                        {
                            rk.SetValue("UserID", uid, RegistryValueKind.String);
                        }
                    }
                    rk.Close();
                }
            }

        }
    }
}
