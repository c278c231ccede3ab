/*
 * Lists the ready fixed drives in a grid and runs the defrag command on the selected one to
 * analyze it, defragment it or build a verbose analysis report. Analysis and defragmentation start
 * CmdRunPOutput on a worker thread; the button handler passes it the command and its arguments
 * through the filename and argument fields, and the worker posts output lines back to the status
 * panel with Invoke. The report instead runs on the UI thread through CmdRunPOutputReport and is
 * shown in a separate dialog. Each row's Drive Type cell is overwritten with a state word that
 * ListView1_SelectedIndexChanged reads back to choose which buttons are enabled. During
 * defragmentation Timer1 advances the progress bar and shows the closing message once the worker
 * thread has ended.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Diagnostics;
using System.IO;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;

namespace DefragVolume
{
    [DesignerGenerated()]
    public partial class frmDefragmentation : Form
    {
        /// <summary>
        /// Set to 2 when a defragmentation starts.
        /// </summary>
        private int flag;
        private int val;
        /// <summary>
        /// Holds the TEMP environment variable, read in the Load handler.
        /// </summary>
        private string temp;
        private string strreport;
        private bool IsValid;
        /// <summary>
        /// Shared with CmdRunPOutput: a button handler sets these two fields before starting the
        /// worker thread, and the thread reads them when it builds the process start info.
        /// </summary>
        private string filename;
        private string argument;
        /// <summary>
        /// Set only by btnDefragment_Click, and polled by Timer1_Tick through IsAlive to decide
        /// when the run has ended.
        /// </summary>
        private Thread thread1;
        public frmDefragmentation()
        {
            // The handlers are attached before InitializeComponent, so they are in place before
            // the form can be shown.
            Load += frmDefragmentation_Load;
            FormClosing += frmDefragmentation_FormClosing;
            Activated += frmDefragmentation_Activated;
            val = 0;
            IsValid = true;
            InitializeComponent();
        }

        private void frmDefragmentation_Load(object sender, EventArgs e)
        {
            string[] strArray = Environment.GetCommandLineArgs();
            // The form expects exactly one argument besides the program path, and it must match a
            // fixed executable name exactly, case included, since the comparison is binary.
            if (strArray.Length != 2)
            {
                Application.Exit();
            }
            else if (Operators.CompareString(strArray[1].Trim(), "InstaClean.exe", false) != 0)
            {
                Application.Exit();
            }
            Text = "InstaClean - " + Application.ProductName;
            Label1.Text = "Files are being constantly created and deleted while you use your computer. This may result in file fragmentation which means that parts of the same file may be scattered in different locations in the hard drive. This results in increased read time which slows down your computer. This utility will arrange the files contiguously so that the hard drive can read those files quickly. This will greatly improve the overall performance of your computer. A volume must have at least 15% free space for defrag to completely and adequately defragment it. Defrag uses this space as a sorting area for file fragments. If a volume has less than 15% free space, defrag will only partially defragment it. To increase the free space on a volume, delete un-needed files or move them to another disk.";
            setstatus.Text = "Ready...";
            try
            {
                ProgressBar1.Visible = false;
                ProgressBar1.Minimum = 0;
                ProgressBar1.Maximum = 100;
                ProgressBar1.Value = 0;
                temp = Environment.GetEnvironmentVariable("temp");
                // Report stays disabled until a row has been analyzed or defragmented.
                btnViewReport.Enabled = false;
                ListView1.Columns.Clear();
                ListView1.Columns.Add("Volume", 65, HorizontalAlignment.Center);
                ListView1.Columns.Add("Drive Type", 90, HorizontalAlignment.Center);
                ListView1.Columns.Add("File System", 95, HorizontalAlignment.Center);
                ListView1.Columns.Add("Capacity", 90, HorizontalAlignment.Center);
                ListView1.Columns.Add("Free Space", 90, HorizontalAlignment.Center);
                ListView1.Columns.Add("%Free Space", 95, HorizontalAlignment.Center);
                ListView1.Items.Clear();
                // Reading DriveFormat or TotalSize on a drive that is not ready throws, so such a
                // drive is passed over; the catch sits outside the loop.
                foreach (DriveInfo dilocal in My.MyProject.Computer.FileSystem.Drives)
                {
                    if (dilocal.DriveType == DriveType.Fixed && dilocal.IsReady)
                    {
                        string StatusValue = null;
                        long TotalBytes = 0L;
                        long TotalGBytes = 0L;
                        long FreeBytes = 0L;
                        long FreeGBytes = 0L;
                        long PerFreeBytes = 0L;
                        string DriveFormat = null;
                        string Volume = null;
                        Volume = dilocal.Name;
                        StatusValue = dilocal.DriveType.ToString();
                        DriveFormat = dilocal.DriveFormat;
                        TotalBytes = dilocal.TotalSize;
                        // Sizes are shown in GiB: 1.073741824E+9 is 2^30. For example,
                        // 500,107,862,016 bytes gives 465.76, rounded to 466; with 100 GiB free
                        // the percentage is 100 / 466 * 100 = 21.46, shown as 21.
                        TotalGBytes = checked((long)Math.Round(TotalBytes / 1.073741824E+9d));
                        FreeBytes = dilocal.AvailableFreeSpace;
                        FreeGBytes = checked((long)Math.Round(FreeBytes / 1.073741824E+9d));
                        // The percentage is computed from the already rounded GiB values, not the
                        // byte counts, so it can differ slightly from the exact ratio.
                        PerFreeBytes = checked((long)Math.Round(FreeGBytes / (double)TotalGBytes * 100));
                        createListview(Volume, StatusValue, DriveFormat, Conversions.ToString(TotalGBytes), Conversions.ToString(FreeGBytes), Conversions.ToString(PerFreeBytes));
                    }
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
            }
        }

        public void createListview(string vol, string status, string driveformat, string totalsize, string freeSpace, string perFreeSpace)
        {
            try
            {
                ListView1.View = View.Details;
                ListView1.LabelEdit = true;
                ListView1.AllowColumnReorder = true;
                ListView1.FullRowSelect = true;
                ListView1.GridLines = true;
                ListView1.MultiSelect = false;
                // Ascending sorting orders the rows by the volume text, such as C:\ before D:\,
                // whatever order the drives were found in.
                ListView1.Sorting = SortOrder.Ascending;
                var item1 = new ListViewItem(vol);
                // Index 0 is the single hard-disk icon in ImageList1.
                item1.ImageIndex = 0;
                // This sub-item is the Drive Type cell at index 1, which the Analyze and Defrag
                // handlers later overwrite with their state words.
                item1.SubItems.Add(status);
                item1.SubItems.Add(driveformat);
                item1.SubItems.Add(totalsize + " GB");
                item1.SubItems.Add(freeSpace + " GB");
                item1.SubItems.Add(perFreeSpace + " %");
                ListView1.Items.AddRange(new ListViewItem[] { item1 });
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
            }
        }

        private void btnAnalyze_Click(object sender, EventArgs e)
        {
            try
            {
                ProgressBar1.Visible = false;
                setstatus.Visible = true;
                int i = 0;
                int selectedIndex;
                int loopTo;
                // The loop body ends in break, so at most one pass runs, acting on the single
                // selected row; with nothing selected SelectedIndices[0] throws and the catch
                // leaves the form unchanged.
                for (i = 0, loopTo = checked(ListView1.Items.Count - 1); i <= loopTo; i++)
                {
                    selectedIndex = ListView1.SelectedIndices[i];
                    filename = "defrag";
                    // Replace with a count of 1 removes only the first backslash, so "C:\" becomes
                    // "C:" and the argument is "C: /a  ".
                    argument = Strings.Replace(ListView1.SelectedItems[0].Text, @"\", "", 1) + " /a  ";
                    // This local shadows the thread1 field, so Timer1_Tick never sees analysis
                    // threads; the form does not wait for this thread.
                    var thread1 = new Thread(CmdRunPOutput);
                    thread1.Start();
                    // The row is marked right away, while the analysis is still running on the
                    // worker thread.
                    ListView1.Items[selectedIndex].SubItems[1].Text = "Analyzed";
                    if (Operators.CompareString(ListView1.Items[selectedIndex].SubItems[1].Text, "Analyzed", false) == 0)
                    {
                        btnAnalyze.Enabled = false;
                        btnDefragment.Enabled = true;
                        btnViewReport.Enabled = false;
                    }
                    else
                    {
                        btnAnalyze.Enabled = true;
                        btnDefragment.Enabled = true;
                        btnViewReport.Enabled = false;
                    }
                    setstatus.Text = ListView1.SelectedItems[0].Text + "  analyzing...";
                    break;
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
            }
        }

        public void CmdRunPOutput()
        {
            // Runs on the thread started by the buttons: the process is read here, and only the
            // status panel and the closing message are posted to the UI thread. A failure (no
            // defragmenter, or the row unselected meanwhile) ends the run here.
            try
            {
                // Any change to a control from this thread goes through Invoke so it runs on the
                // UI thread.
                Invoke(new MethodInvoker(() => lblStatus.Text = ""));
                int count;
                Process process;
                string outputLine;
                outputLine = "";
                var startInfo = new ProcessStartInfo();
                count = 0;
                startInfo.RedirectStandardInput = true;
                startInfo.FileName = filename;
                startInfo.Arguments = argument;
                startInfo.UseShellExecute = false;
                startInfo.CreateNoWindow = true;
                startInfo.WindowStyle = ProcessWindowStyle.Hidden;
                startInfo.RedirectStandardOutput = true;
                // Standard output is redirected and no shell is used, so the process runs without
                // a console window and its lines are read here one by one until the stream ends.
                using (process = Process.Start(startInfo))
                {
                    StreamReader reader = process.StandardOutput;
                    while (!reader.EndOfStream)
                    {
                        outputLine = reader.ReadLine();
                        // Only the first tab in each line is removed, because the count argument
                        // is 1.
                        outputLine = Strings.Replace(outputLine, "\t", "", 1);
                        // A fresh local is copied for each line, so the lambda queued by Invoke
                        // keeps that line's text rather than a later value of outputLine.
                        string line = outputLine;
                        // The first two lines (count 0 and 1) are skipped and never reach the
                        // status panel.
                        if (count > 1)
                            Invoke(new MethodInvoker(() => lblStatus.Text = lblStatus.Text + line + "\r\n"));
                        count = checked(count + 1);
                    }

                    process.WaitForExit();
                }
                // Only analysis runs show a message. outputLine then holds the last line the
                // process wrote.
                if (Strings.InStr(argument, "/a") != 0)
                {
                    Invoke(new MethodInvoker(() =>
                    {
                        setstatus.Text = ListView1.SelectedItems[0].Text + " analyze files completed";
                        Interaction.MsgBox("Analysis is complete for: " + ListView1.SelectedItems[0].Text + "\r\n" + outputLine, MsgBoxStyle.Information, "Disk Defragmentation");
                    }));
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
            }
        }

        private void btnDefragment_Click(object sender, EventArgs e)
        {
            int i = 0;
            int selectedIndex;
            int loopTo;
            // Unlike Analyze, an empty selection is checked up front, so the timer and progress
            // bar are not started for nothing.
            if (ListView1.SelectedItems.Count == 0)
                return;
            lblStatus.Text = "";
            ProgressBar1.Visible = true;
            flag = 2;
            // The bar is driven only by the timer, not by the defrag process. With the default
            // Step of 10 and a 1000 ms interval, it fills in about 10 seconds, then waits full
            // for the process to end.
            Timer1.Start();
            // The button is disabled at once so a second run cannot be started while this one is
            // running.
            btnDefragment.Enabled = false;
            setstatus.Visible = true;
            for (i = 0, loopTo = checked(ListView1.Items.Count - 1); i <= loopTo; i++)
            {
                // As in btnAnalyze_Click, the break makes this act only on the single selected
                // row.
                selectedIndex = ListView1.SelectedIndices[i];
                filename = "defrag";
                // Produces for example "C: /f  " from "C:\".
                argument = Strings.Replace(ListView1.SelectedItems[0].Text, @"\", "", 1) + " /f  ";
                // The field, not a local, is assigned here, so Timer1_Tick can test whether this
                // thread is still alive. The timer was started above, but its ticks run on the UI
                // thread only after this handler returns, by which time the field is set.
                thread1 = new Thread(CmdRunPOutput);
                thread1.Start();
                ListView1.Items[selectedIndex].SubItems[1].Text = "Defragment";
                if (Operators.CompareString(ListView1.Items[selectedIndex].SubItems[1].Text, "Defragment", false) == 0)
                {
                    btnAnalyze.Enabled = false;
                    btnDefragment.Enabled = false;
                    btnViewReport.Enabled = true;
                }
                else
                {
                    btnAnalyze.Enabled = true;
                    btnDefragment.Enabled = true;
                    btnViewReport.Enabled = false;
                }
                setstatus.Text = ListView1.SelectedItems[0].Text + "  defragmenting...";
                break;
            }
        }

        private void Timer1_Tick(object sender, EventArgs e)
        {
            // PerformStep adds Step to Value and stops at Maximum, so after the tenth tick Value
            // stays at 100.
            ProgressBar1.PerformStep();
            setstatus.Text = "Processing. . .";
            // Both conditions must hold: a fast run still waits for the bar to fill, and a slow
            // run keeps the timer ticking at 100 until the thread ends.
            if (ProgressBar1.Value >= ProgressBar1.Maximum && !thread1.IsAlive)
            {
                Timer1.Stop();
                // This message appears once the bar is full and the process has ended.
                Interaction.MsgBox("Defragmentation is complete for '" + ListView1.SelectedItems[0].Text + "'\r\nSome files on this volume could not be defragmented.\r\nPlease check the defragmentation report for the list of these files.", MsgBoxStyle.Information, "Disk Defragmentation");
                setstatus.Text = ListView1.SelectedItems[0].Text + " defragment Files completed";
                ProgressBar1.Enabled = true;
                // Resetting Value to 0 lets the bar start empty on the next run.
                ProgressBar1.Value = 0;
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // The form closes only on Yes; No leaves it open.
            if (MessageBox.Show("Do You Want To Quit The Application", Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                Close();
        }

        private void btnViewReport_Click(object sender, EventArgs e)
        {
            int i = 0;
            int selectedIndex;
            int loopTo;
            string reportview;
            string reportFile;
            string reportArgument;
            try
            {
                reportview = "";
                // The break means only the selected row is reported; with nothing selected
                // SelectedIndices[0] throws and the catch skips the dialog.
                for (i = 0, loopTo = checked(ListView1.Items.Count - 1); i <= loopTo; i++)
                {
                    selectedIndex = ListView1.SelectedIndices[i];
                    reportFile = "defrag";
                    // The report is the defragmenter's verbose analysis; the drive alone would
                    // start a full defragmentation.
                    reportArgument = Strings.Replace(ListView1.SelectedItems[0].Text, @"\", "", 1) + " /a /v";
                    // The output is built up in reportview through the ref parameter.
                    CmdRunPOutputReport(reportFile, reportArgument, ref reportview);
                    break;
                }

                // Only the first tab in the whole text is removed, since the count is 1.
                reportview = Strings.Replace(reportview, "\t", "", 1);
                int pos = Strings.InStr(reportview, "Analysis Report");
                // This keeps the text from the heading on. For example, with a length of 100 and
                // the heading at position 21, Right takes 100 - 21 + 1 = 80 characters. If the
                // heading is missing, InStr gives 0, Right is asked for 101 characters, and the
                // whole text is kept.
                string report = Strings.Right(reportview, checked(Strings.Len(reportview) - pos + 1));
                My.MyProject.Forms.frmDefragmentationReport.RichTextBox1.Text = report;
                // The report form is shown modally, so the next lines run only after it is closed.
                My.MyProject.Forms.frmDefragmentationReport.ShowDialog();
                ProgressBar1.Visible = false;
                lblStatus.Text = "";
                setstatus.Text = "";
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
            }
        }

        /// <summary>
        /// Runs on the caller's thread and returns only after the process exits. The filename and
        /// argument parameters hide the form's fields of the same names.
        /// </summary>
        public void CmdRunPOutputReport(string filename, string argument, ref string reportview)
        {
            Process process;
            StreamReader reader;
            var startInfo = new ProcessStartInfo();
            string outputInfo = "";
            startInfo.RedirectStandardInput = true;
            startInfo.FileName = filename;
            startInfo.Arguments = argument;
            startInfo.UseShellExecute = false;
            startInfo.CreateNoWindow = true;
            startInfo.WindowStyle = ProcessWindowStyle.Hidden;
            startInfo.RedirectStandardOutput = true;
            using (process = Process.Start(startInfo))
            {
                reader = process.StandardOutput;
                while (!reader.EndOfStream)
                {
                    outputInfo = reader.ReadLine();
                    // Each line is appended with a CRLF, so reportview keeps the process's line
                    // breaks.
                    reportview = reportview + outputInfo + "\r\n";
                    // DoEvents processes pending window messages between lines, so the form keeps
                    // repainting while the UI thread waits on the process.
                    Application.DoEvents();
                }

                process.WaitForExit();
            }
        }

        private void ListView1_SelectedIndexChanged(object sender, EventArgs e)
        {
            int i = 0;
            int loopTo;
            // With MultiSelect off at most one row is selected, so at most one pass changes the
            // buttons; when the selection is cleared, no row matches and the buttons keep their
            // state.
            for (i = 0, loopTo = checked(ListView1.Items.Count - 1); i <= loopTo; i++)
            {
                if (ListView1.Items[i].Selected)
                {
                    if (Operators.CompareString(ListView1.Items[i].SubItems[1].Text, "Analyzed", false) == 0)
                    {
                        btnViewReport.Enabled = true;
                        btnAnalyze.Enabled = false;
                        btnDefragment.Enabled = true;
                    }

                    if (Operators.CompareString(ListView1.Items[i].SubItems[1].Text, "Defragment", false) == 0)
                    {
                        btnViewReport.Enabled = true;
                        btnAnalyze.Enabled = false;
                        btnDefragment.Enabled = false;
                    }

                    // This covers any row still showing its original drive type, which has been
                    // neither analyzed nor defragmented, and enables Analyze and Defrag again.
                    if (!(Operators.CompareString(ListView1.Items[i].SubItems[1].Text, "Analyzed", false) == 0 | Operators.CompareString(ListView1.Items[i].SubItems[1].Text, "Defragment", false) == 0))
                    {
                        btnViewReport.Enabled = false;
                        btnAnalyze.Enabled = true;
                        btnDefragment.Enabled = true;
                    }
                }
            }
        }

        private void frmDefragmentation_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        private void frmDefragmentation_Activated(object sender, EventArgs e)
        {
            // Each activation returns the window to its normal size, so it does not stay minimized
            // once it is brought back into focus.
            WindowState = FormWindowState.Normal;
        }
    }
}
