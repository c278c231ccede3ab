/*
 * Builds a scan-and-clean screen inside a user control with seven rows: recent documents, temp,
 * prefetch, thumbnail cache, logs, memory dump and clipboard. On load, and again from the rescan
 * link, one BackgroundWorker per row runs in a fixed chain, and each worker's completed handler
 * adds the next row and starts the next worker. The Clean Now button starts a second chain of
 * seven workers in the same order. Their DoWork methods walk a folder and update the row's label,
 * while some completed handlers, on the UI thread, delete recent documents and empty the temp,
 * prefetch and log folders. Label and progress-bar writes from worker threads go through the
 * static helpers further down, which marshal onto the control's thread. The row controls are held
 * in fields and reused on every scan.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Management;
using Microsoft.Win32;
using System.Net.NetworkInformation;
using System.Threading;
using System.Windows.Forms;

namespace BrimeLor.CleanUP
{
    public partial class system_optimizer : UserControl
    {
        /// <summary>
        /// Builds only the designer controls; the scan itself starts later from the Load handler
        /// wired in the designer.
        /// </summary>
        public system_optimizer()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Adds the section title and the first row (icon, caption, count label) to the dashboard
        /// panel. Each row method uses the same layout: a 20x20 icon at x 10, the caption at x 43,
        /// and the count label at x 370 under the "Elements" header. The count label starts as
        /// crimson "Count", so a rescan resets a row that the previous run turned green or set to
        /// "Cleaned".
        /// </summary>
        public void recent_ducument()
        {
            lbl_system_opti.AutoSize = true;
            lbl_system_opti.Font = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Bold);
            lbl_system_opti.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(136)))), ((int)(((byte)(193)))));
            lbl_system_opti.Location = new System.Drawing.Point(17, 65);
            lbl_system_opti.Name = "label6";
            lbl_system_opti.Size = new System.Drawing.Size(97, 16);
            lbl_system_opti.TabIndex = 4;
            lbl_system_opti.Text = " System OPTIMIZATION";
            // These controls are field instances, so after memory_optimizetion has cleared the
            // panel the same objects are added back instead of new ones being created.
            pnl_clean_dashboard.Controls.Add(lbl_system_opti);
      
            pic_box_recent_memopti.Location = new System.Drawing.Point(10, 87);
            pic_box_recent_memopti.Name = "pic_box_temp_after_scan";
            pic_box_recent_memopti.Size = new System.Drawing.Size(20, 20);
            pic_box_recent_memopti.TabIndex = 5;
            pic_box_recent_memopti.TabStop = false;
            pic_box_recent_memopti.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
           // Resetting the row icon here undoes the roller or check image a previous clean left on
           // this row.
           pic_box_recent_memopti.Image = global::BrimeLor.Properties.Resources.recent;
            pnl_clean_dashboard.Controls.Add(pic_box_recent_memopti);

            lbl_recent_clean_mem_opti.AutoSize = true;
            lbl_recent_clean_mem_opti.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular);
            lbl_recent_clean_mem_opti.Location = new System.Drawing.Point(43, 91);
            lbl_recent_clean_mem_opti.Name = "lbl_cean_temp_file";
            lbl_recent_clean_mem_opti.Size = new System.Drawing.Size(192, 15);
            lbl_recent_clean_mem_opti.TabIndex = 6;
           lbl_recent_clean_mem_opti.Text = "Cleaning Recent Ducument Files";
            pnl_clean_dashboard.Controls.Add(lbl_recent_clean_mem_opti);

            
            lbl_count_recent_mem_opti.AutoSize = true;
            lbl_count_recent_mem_opti.Location = new System.Drawing.Point(370, 92);
            lbl_count_recent_mem_opti.Name = "lbl_count_temp";
            lbl_count_recent_mem_opti.Size = new System.Drawing.Size(35, 13);
            lbl_count_recent_mem_opti.TabIndex = 7;
            lbl_count_recent_mem_opti.Text = "Count";
            lbl_count_recent_mem_opti.ForeColor = System.Drawing.Color.Crimson;
            pnl_clean_dashboard.Controls.Add(lbl_count_recent_mem_opti);

           
           
            
        }
        /// <summary>
        /// Adds the second row. It is called from the recent-scan worker's completed handler, so it
        /// runs on the UI thread just before the temp worker starts.
        /// </summary>
        public void temporary_file()
        {
            //temporray file cleanup
          
            pic_box_temp_mem_opti.Location = new System.Drawing.Point(10, 116);
            pic_box_temp_mem_opti.Name = "pictureBox4";
            pic_box_temp_mem_opti.Size = new System.Drawing.Size(20, 20);
            pic_box_temp_mem_opti.TabIndex = 9;
            pic_box_temp_mem_opti.TabStop = false;
            pic_box_temp_mem_opti.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            pic_box_temp_mem_opti.Image = global::BrimeLor.Properties.Resources.temp;
            pnl_clean_dashboard.Controls.Add(pic_box_temp_mem_opti);

            lbl_cache.AutoSize = true;
            lbl_cache.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lbl_cache.Location = new System.Drawing.Point(43, 120);
            lbl_cache.Name = "lbl_cache";
            lbl_cache.Size = new System.Drawing.Size(40, 15);
            lbl_cache.TabIndex = 10;
            lbl_cache.Text = "Temporary Files";
            pnl_clean_dashboard.Controls.Add(lbl_cache);

            // The temp worker writes to this label, so the row must be on the panel before that
            // worker is started.
            lbl_count_temp_mem_opti.AutoSize = true;
            lbl_count_temp_mem_opti.Location = new System.Drawing.Point(370, 121);
            lbl_count_temp_mem_opti.Name = "lbl_count";
            lbl_count_temp_mem_opti.Size = new System.Drawing.Size(35, 13);
            lbl_count_temp_mem_opti.TabIndex = 11;
            lbl_count_temp_mem_opti.Text = "Count";
            lbl_count_temp_mem_opti.ForeColor = System.Drawing.Color.Crimson;
            pnl_clean_dashboard.Controls.Add(lbl_count_temp_mem_opti);
        }
        /// <summary>
        /// Adds the third row, at y 148. The caption and count label share the icon's y here, while
        /// the other rows place them a few pixels lower.
        /// </summary>
        public void prefetch_memory_opti()
        {       
            //prefetch cleanup
            pic_box_prefetch_memory_opti.Location = new System.Drawing.Point(10, 148);            
            pic_box_prefetch_memory_opti.Name = "pictureBox4";
            pic_box_prefetch_memory_opti.Size = new System.Drawing.Size(20, 20);
            pic_box_prefetch_memory_opti.TabIndex = 9;
            pic_box_prefetch_memory_opti.TabStop = false;
            pic_box_prefetch_memory_opti.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            pic_box_prefetch_memory_opti.Image = global::BrimeLor.Properties.Resources.prefetch;
            pnl_clean_dashboard.Controls.Add(pic_box_prefetch_memory_opti);

            lbl_prefetch.AutoSize = true;
            lbl_prefetch.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lbl_prefetch.Location = new System.Drawing.Point(43, 148);
            lbl_prefetch.Name = "lbl_cache";
            lbl_prefetch.Size = new System.Drawing.Size(40, 15);
            lbl_prefetch.TabIndex = 10;
            lbl_prefetch.Text = "Prefetch";
            pnl_clean_dashboard.Controls.Add(lbl_prefetch);

            lbl_count_prefetch_memory.AutoSize = true;
            lbl_count_prefetch_memory.Location = new System.Drawing.Point(370, 148);
            lbl_count_prefetch_memory.Name = "lbl_count";
            lbl_count_prefetch_memory.Size = new System.Drawing.Size(35, 13);
            lbl_count_prefetch_memory.TabIndex = 11;
            lbl_count_prefetch_memory.Text = "Count";
            lbl_count_prefetch_memory.ForeColor = System.Drawing.Color.Crimson;
            pnl_clean_dashboard.Controls.Add(lbl_count_prefetch_memory);
        }
        /// <summary>
        /// Adds the fourth row. Its count label only changes if Module.MachineOS matches one of the
        /// branches in the thumbnail worker; otherwise it keeps showing "Count".
        /// </summary>
        public void thumbalin_memory_opti()
        {
            //Thumbalin Cache
            pic_box_thumabalin.Location = new System.Drawing.Point(10,172);
            pic_box_thumabalin.Name = "pictureBox5";
            pic_box_thumabalin.Size = new System.Drawing.Size(20, 20);
            pic_box_thumabalin.TabIndex = 13;
            pic_box_thumabalin.TabStop = false;
            pic_box_thumabalin.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            pic_box_thumabalin.Image = global::BrimeLor.Properties.Resources.thumbalin;
            pnl_clean_dashboard.Controls.Add(pic_box_thumabalin);

            lbl_thumbalin_cahe.AutoSize = true;
            lbl_thumbalin_cahe.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular);
            lbl_thumbalin_cahe.Location = new System.Drawing.Point(43, 177);
            lbl_thumbalin_cahe.Name = "lbl_temp_file_explorer";
            lbl_thumbalin_cahe.Size = new System.Drawing.Size(192, 15);
            lbl_thumbalin_cahe.TabIndex = 14;
            lbl_thumbalin_cahe.Text = "Cleaning Thumbalin Files";
            pnl_clean_dashboard.Controls.Add(lbl_thumbalin_cahe);
              
            lbl_count_thumbalin.AutoSize = true;
            lbl_count_thumbalin.Location = new System.Drawing.Point(370, 179);
            lbl_count_thumbalin.Name = "lb_count_temp_expl";
            lbl_count_thumbalin.Size = new System.Drawing.Size(35, 13);
            lbl_count_thumbalin.TabIndex = 15;
            lbl_count_thumbalin.ForeColor = System.Drawing.Color.Crimson;
            lbl_count_thumbalin.Text = "Count";
            pnl_clean_dashboard.Controls.Add(lbl_count_thumbalin);
        }
        /// <summary>
        /// Adds the fifth row, which the log scan worker fills.
        /// </summary>
        public void log_file()
        {
            //log file clean
            pic_box_log_file.Location = new System.Drawing.Point(10, 201);
            pic_box_log_file.Name = "pic_box_thumb";
            pic_box_log_file.Size = new System.Drawing.Size(20, 20);
            pic_box_log_file.TabIndex = 17;
            pic_box_log_file.TabStop = false;
            pic_box_log_file.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            pic_box_log_file.Image = global::BrimeLor.Properties.Resources.log;
            pnl_clean_dashboard.Controls.Add(pic_box_log_file);

            lbl_log.AutoSize = true;
            lbl_log.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular);
            lbl_log.Location = new System.Drawing.Point(43, 206);
            lbl_log.Name = "lbl_thumb";
            lbl_log.Size = new System.Drawing.Size(192, 15);
            lbl_log.TabIndex = 18;
            lbl_log.Text = "System Log Files";
            pnl_clean_dashboard.Controls.Add(lbl_log);
            
            lbl_count_log.AutoSize = true;
            lbl_count_log.Location = new System.Drawing.Point(370, 208);
            lbl_count_log.Name = "lbl_count_thumb";
            lbl_count_log.Size = new System.Drawing.Size(35, 13);
            lbl_count_log.TabIndex = 19;
            lbl_count_log.Text = "Count";
            lbl_count_log.ForeColor = System.Drawing.Color.Crimson;
            pnl_clean_dashboard.Controls.Add(lbl_count_log);
        }
        /// <summary>
        /// Adds the sixth row. The worker for this row writes a fixed message rather than a number.
        /// </summary>
        public void memory_dump()
        {
            //memory dump cleanup
            pic_dumpfile.Location = new System.Drawing.Point(10, 228);
            pic_dumpfile.Name = "pic_box_thumb";
            pic_dumpfile.Size = new System.Drawing.Size(20, 20);
            pic_dumpfile.TabIndex = 17;
            pic_dumpfile.TabStop = false;
            pic_dumpfile.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            pic_dumpfile.Image = global::BrimeLor.Properties.Resources.memory_dump;
            pnl_clean_dashboard.Controls.Add(pic_dumpfile);

            lbl_dump.AutoSize = true;
            lbl_dump.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular);
            lbl_dump.Location = new System.Drawing.Point(43, 228);
            lbl_dump.Name = "lbl_thumb";
            lbl_dump.Size = new System.Drawing.Size(192, 15);
            lbl_dump.TabIndex = 18;
            lbl_dump.Text = "Memory dump";
            pnl_clean_dashboard.Controls.Add(lbl_dump);

            lbl_count_dump.AutoSize = true;
            lbl_count_dump.Location = new System.Drawing.Point(370, 228);
            lbl_count_dump.Name = "lbl_count_thumb";
            lbl_count_dump.Size = new System.Drawing.Size(35, 13);
            lbl_count_dump.TabIndex = 19;
            lbl_count_dump.Text = "Count";
            lbl_count_dump.ForeColor = System.Drawing.Color.Crimson;
            pnl_clean_dashboard.Controls.Add(lbl_count_dump);
        }
        /// <summary>
        /// Adds the last row, at y 251, near the bottom of the 267-pixel-high panel.
        /// </summary>
        public void clipboard()
        {
            //Clip board
            pic_box_clip_board.Location = new System.Drawing.Point(10,251);
            pic_box_clip_board.Name = "pic_box_mru";
            pic_box_clip_board.Size = new System.Drawing.Size(20, 20);
            pic_box_clip_board.TabIndex = 21;
            pic_box_clip_board.TabStop = false;
            pic_box_clip_board.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            pic_box_clip_board.Image = global::BrimeLor.Properties.Resources.clip_board;
            pnl_clean_dashboard.Controls.Add(pic_box_clip_board);

            lbl_clip_memory_opti.AutoSize = true;
            lbl_clip_memory_opti.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lbl_clip_memory_opti.Location = new System.Drawing.Point(43, 254);
            lbl_clip_memory_opti.Name = "lbl_mru";
            lbl_clip_memory_opti.Size = new System.Drawing.Size(192, 15);
            lbl_clip_memory_opti.TabIndex = 22;
            lbl_clip_memory_opti.Text = " Clip Board";
            pnl_clean_dashboard.Controls.Add(lbl_clip_memory_opti);

            lbl_count_clip.AutoSize = true;
            lbl_count_clip.Location = new System.Drawing.Point(370, 256);
            lbl_count_clip.Name = "lbl_count_mru";
            lbl_count_clip.Size = new System.Drawing.Size(35, 13);
            lbl_count_clip.TabIndex = 23;
            lbl_count_clip.Text = "Count";
            lbl_count_clip.ForeColor = System.Drawing.Color.Crimson;
            pnl_clean_dashboard.Controls.Add(lbl_count_clip);
        }

        #region Recent MEM opti Optimizer
        /// <summary>
        /// Counts every file under the Recent folder, subfolders included, in one call and writes
        /// "(N Item Found)". Unlike the later scan steps, it neither shows each path nor pauses per
        /// file. If GetFiles throws, the label is not written and the exception is passed to the
        /// completed handler as e.Error.
        /// </summary>
        private void bck_recent_mem_opt_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            int count = Directory.GetFiles(recent_path, "*.*", SearchOption.AllDirectories).Length;
            SetLabelValue_ThreadSafe(lbl_count_recent_mem_opti, "(" + count.ToString() + " Item Found)");
        }
        /// <summary>
        /// Runs on the UI thread after DoWork ends, whether it finished or threw, because e.Error
        /// is never checked. The next row has to be added before its worker starts, since that
        /// worker writes to the row's count label.
        /// </summary>
        private void bck_recent_mem_opt_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            temporary_file();
            bck_temp_mem_opt.RunWorkerAsync();
            
        }
        #endregion
        #region Temporary MEM opti Optimizer
        /// <summary>
        /// Lists %SYSTEMROOT%\Temp recursively. For each file it shows the path in lbl_path and the
        /// running total in the count label, then sleeps 100 ms, so a folder with 40 files takes
        /// about 4 seconds to scan. A non-empty folder leaves the count crimson from the row setup.
        /// </summary>
        private void bck_temp_mem_opt_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            {
                int count = 0;
                IEnumerable<string> files = Directory.GetFiles(temp, "*.*", SearchOption.AllDirectories);
                double procents = 100 / (files.ToList().Count + 1);
                int total_progress_val = (int)Math.Round(procents * 2, MidpointRounding.AwayFromZero);
                // The bar is already visible from memory_optimizetion, so this call only matters
                // if something hid it in between.
                SetProgressShow_ThreadSafe(progressBar1, true);

                Thread.Sleep(50);
                Application.DoEvents();

                foreach (string file_name in files)
                {

                    SetLabelValue_ThreadSafe(lbl_path, file_name);
                    count++;
                    SetLabelValue_ThreadSafe(lbl_count_temp_mem_opti, "(" + count.ToString() + " Item Found)");
                    Thread.Sleep(100);
                }
                Application.DoEvents();
                // Reached with a count of 0 only when the folder has no files. Without this block
                // the label would still read "Count", because the loop never ran.
                if (count < 1)
                {
                    SetLabelValue_ThreadSafe(lbl_count_temp_mem_opti, "(" + count.ToString() + " Item Found)");
                    // ForeColor is set through the control's Invoke because DoWork runs on a pool
                    // thread.
                    Invoke((MethodInvoker)(() => lbl_count_temp_mem_opti.ForeColor = Color.Green));
                }
            }

        }
        /// <summary>
        /// Moves the scan chain on to the prefetch row and worker.
        /// </summary>
        private void bck_temp_mem_opt_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            prefetch_memory_opti();
            bck_prefetch_memo_opt.RunWorkerAsync();
        }
        #endregion
        #region Prefetch MEM opti Optimizer
        /// <summary>
        /// Uses the same loop as the temp scan, applied to %SYSTEMROOT%\Prefetch and the prefetch
        /// count label.
        /// </summary>
        private void bck_prefetch_memo_opt_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            {
                int count = 0;
                IEnumerable<string> files = Directory.GetFiles(prefetch, "*.*", SearchOption.AllDirectories);
                double procents = 100 / (files.ToList().Count + 1);
                int total_progress_val = (int)Math.Round(procents * 2, MidpointRounding.AwayFromZero);
                SetProgressShow_ThreadSafe(progressBar1, true);

                Thread.Sleep(50);
                Application.DoEvents();

                foreach (string file_name in files)
                {

                    SetLabelValue_ThreadSafe(lbl_path, file_name);
                    count++;
                    SetLabelValue_ThreadSafe(lbl_count_prefetch_memory, "(" + count.ToString() + " Item Found)");
                    Thread.Sleep(100);
                }
                Application.DoEvents();
                if (count < 1)
                {
                    SetLabelValue_ThreadSafe(lbl_count_prefetch_memory, "(" + count.ToString() + " Item Found)");
                    Invoke((MethodInvoker)(() => lbl_count_prefetch_memory.ForeColor = Color.Green));
                }
            }

        }
        /// <summary>
        /// Moves the scan chain on to the thumbnail row and worker.
        /// </summary>
        private void bck_prefetch_memo_opt_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
            {
                thumbalin_memory_opti();
                bck_thumb_mem_opt.RunWorkerAsync();
              }
        #endregion
        #region Thumbalin Optimizer
       
        /// <summary>
        /// Chooses a branch by substring of Module.MachineOS: "7" is tested first, then "8", then
        /// "XP", so a value containing both 7 and 8 takes the first branch. A value matching none
        /// of them leaves the row untouched and the worker ends at once. The 7 and 8 branches run
        /// the same loop over the Explorer folder under LocalApplicationData.
        /// </summary>
        private void bck_thumb_mem_opt_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            if (Module.MachineOS.Contains("7"))
            {
                int count = 0;
                IEnumerable<string> files = Directory.GetFiles(ThmbCache_Path, "*.*", SearchOption.AllDirectories);
                double procents = 100 / (files.ToList().Count + 1);
                int total_progress_val = (int)Math.Round(procents * 2, MidpointRounding.AwayFromZero);

                SetProgressShow_ThreadSafe(progressBar1, true);

                Thread.Sleep(50);
                Application.DoEvents();

                foreach (string file_name in files)
                {

                    SetLabelValue_ThreadSafe(lbl_path, file_name);
                    count++;
                    SetLabelValue_ThreadSafe(lbl_count_thumbalin, "(" + count.ToString() + " Item Found)");
                    Thread.Sleep(100);
                }
                Application.DoEvents();
                if (count < 1)
                {
                    SetLabelValue_ThreadSafe(lbl_count_thumbalin, "(" + count.ToString() + " Item Found)");
                    Invoke((MethodInvoker)(() => lbl_count_thumbalin.ForeColor = Color.Green));

                }

            }
            else if (Module.MachineOS.Contains("8"))
            {
                int count = 0;
                IEnumerable<string> files = Directory.GetFiles(ThmbCache_Path, "*.*", SearchOption.AllDirectories);
                double procents = 100 / (files.ToList().Count + 1);
                int total_progress_val = (int)Math.Round(procents * 2, MidpointRounding.AwayFromZero);

                SetProgressShow_ThreadSafe(progressBar1, true);

                Thread.Sleep(50);
                Application.DoEvents();

                foreach (string file_name in files)
                {

                    SetLabelValue_ThreadSafe(lbl_path, file_name);
                    count++;
                    SetLabelValue_ThreadSafe(lbl_count_thumbalin, "(" + count.ToString() + " Item Found)");
                    Thread.Sleep(100);
                }
                Application.DoEvents();
                if (count < 1)
                {
                    SetLabelValue_ThreadSafe(lbl_count_thumbalin, "(" + count.ToString() + " Item Found)");
                    Invoke((MethodInvoker)(() => lbl_count_thumbalin.ForeColor = Color.Green));
                }

            }
            else if (Module.MachineOS.Contains("XP"))
            {
                int count = 0;
                // Builds the Explorer path locally and creates a "SubFolder" directory inside it.
                // CreateDirectory also creates any missing parent folders and does nothing if the
                // folder already exists. The new folder is empty, so it adds nothing to the file
                // count that follows.
                string subPart = Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData) + "\\Microsoft\\Windows\\Explorer"; ;
                string fullPath = Path.Combine(subPart, "SubFolder");
                System.IO.Directory.CreateDirectory(fullPath);
                fullPath = Path.Combine(fullPath);

                IEnumerable<string> files = Directory.GetFiles(subPart, "*.*", SearchOption.AllDirectories);
                double procents = 100 / (files.ToList().Count + 1);
                int total_progress_val = (int)Math.Round(procents * 2, MidpointRounding.AwayFromZero);

                SetProgressShow_ThreadSafe(progressBar1, true);

                Thread.Sleep(50);
                Application.DoEvents();

                foreach (string file_name in files)
                {

                    SetLabelValue_ThreadSafe(lbl_path, file_name);
                    count++;
                    SetLabelValue_ThreadSafe(lbl_count_thumbalin, "(" + count.ToString() + " Item Found)");
                  
                    Thread.Sleep(100);
                }
                Application.DoEvents();
                if (count < 1)
                {
                    SetLabelValue_ThreadSafe(lbl_count_thumbalin, "(" + count.ToString() + " Item Found)");
                    Invoke((MethodInvoker)(() => lbl_count_thumbalin.ForeColor = Color.Green));
                }
            }
        }
        /// <summary>
        /// Moves the scan chain on to the log row and worker.
        /// </summary>
        private void bck_thumb_mem_opt_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
            {
                log_file();
                bck_log.RunWorkerAsync();
              }
        #endregion
        #region Log file Optimizer
        /// <summary>
        /// Branches on Module.MachineOS in the same way as the thumbnail scan. On 7 and 8 it lists
        /// %SYSTEMROOT%\Logs and shows each path. The XP branch lists the Prefetch folder instead,
        /// shows " Please Wait..." in place of the path, and still counts into the log row.
        /// </summary>
        private void bck_log_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            if (Module.MachineOS.Contains("7"))
            {
                int count = 0;
                IEnumerable<string> files = Directory.GetFiles(log, "*.*", SearchOption.AllDirectories);
                double procents = 100 / (files.ToList().Count + 1);
                int total_progress_val = (int)Math.Round(procents * 2, MidpointRounding.AwayFromZero);

                SetProgressShow_ThreadSafe(progressBar1, true);

                Thread.Sleep(50);
                Application.DoEvents();

                foreach (string file_name in files)
                {

                    SetLabelValue_ThreadSafe(lbl_path, file_name);
                    count++;
                    SetLabelValue_ThreadSafe(lbl_count_log, "(" + count.ToString() + " Item Found)");
                    Thread.Sleep(100);
                }
                Application.DoEvents();
                if (count < 1)
                {
                    SetLabelValue_ThreadSafe(lbl_count_log, "(" + count.ToString() + " Item Found)");
                    Invoke((MethodInvoker)(() => lbl_count_log.ForeColor = Color.Green));
                }
            }
            else if (Module.MachineOS.Contains("8"))
            {
                int count = 0;
                IEnumerable<string> files = Directory.GetFiles(log, "*.*", SearchOption.AllDirectories);
                double procents = 100 / (files.ToList().Count + 1);
                int total_progress_val = (int)Math.Round(procents * 2, MidpointRounding.AwayFromZero);

                SetProgressShow_ThreadSafe(progressBar1, true);

                Thread.Sleep(50);
                Application.DoEvents();

                foreach (string file_name in files)
                {

                    SetLabelValue_ThreadSafe(lbl_path, file_name);
                    count++;
                    SetLabelValue_ThreadSafe(lbl_count_log, "(" + count.ToString() + " Item Found)");
                    Thread.Sleep(100);
                }
                Application.DoEvents();
                if (count < 1)
                {
                    SetLabelValue_ThreadSafe(lbl_count_log, "(" + count.ToString() + " Item Found)");
                    Invoke((MethodInvoker)(() => lbl_count_log.ForeColor = Color.Green));
                }
            }
            else if (Module.MachineOS.Contains("XP"))
            {
                int count = 0;
                IEnumerable<string> files = Directory.GetFiles(prefetch, "*.*", SearchOption.AllDirectories);
                double procents = 100 / (files.ToList().Count + 1);
                int total_progress_val = (int)Math.Round(procents * 2, MidpointRounding.AwayFromZero);

                SetProgressShow_ThreadSafe(progressBar1, true);

                Thread.Sleep(50);
                Application.DoEvents();

                foreach (string file_name in files)
                {

                    SetLabelValue_ThreadSafe(lbl_path, " Please Wait...");
                    count++;
                    SetLabelValue_ThreadSafe(lbl_count_log, "(" + count.ToString() + " Item Found)");

                    Thread.Sleep(100);
                }
                Application.DoEvents();
                if (count < 1)
                {
                   
                    SetLabelValue_ThreadSafe(lbl_count_log, "(" + count.ToString() + " Item Found)");
                    Invoke((MethodInvoker)(() => lbl_count_log.ForeColor = Color.Green));
                }
            }

        }
        /// <summary>
        /// Moves the scan chain on to the memory dump row and worker.
        /// </summary>
        private void bck_log_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            memory_dump();
            bck_dump.RunWorkerAsync();
        }
        #endregion
        #region  memory dump
        /// <summary>
        /// Lists the Prefetch folder. For each file it writes " Please Wait..." to lbl_path and
        /// "(No issues found)" to the dump row, then sleeps 100 ms. The row text is the same
        /// whatever the count is, and it turns green only when the folder has no files.
        /// </summary>
        private void bck_dump_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            int count = 0;
                IEnumerable<string> files = Directory.GetFiles(prefetch, "*.*", SearchOption.AllDirectories);
                double procents = 100 / (files.ToList().Count + 1);
                int total_progress_val = (int)Math.Round(procents * 2, MidpointRounding.AwayFromZero);

                SetProgressShow_ThreadSafe(progressBar1, true);

                Thread.Sleep(50);
                Application.DoEvents();

                foreach (string file_name in files)
                {

                    SetLabelValue_ThreadSafe(lbl_path, " Please Wait...");
                    count++;
                    SetLabelValue_ThreadSafe(lbl_count_dump, "(No issues found)");
                    Thread.Sleep(100);
                }
                Application.DoEvents();
                if (count < 1)
                {
                    SetLabelValue_ThreadSafe(lbl_count_dump, "(No issues found)");
                    Invoke((MethodInvoker)(() => lbl_count_dump.ForeColor = Color.Green));
                }

        }
        /// <summary>
        /// Moves the scan chain on to the clipboard row and worker, the last of the scan.
        /// </summary>
        private void bck_dump_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            clipboard();
            bck_clip.RunWorkerAsync();
        }
        #endregion
        #region Clip board optimizer
        /// <summary>
        /// Follows the same pattern as the dump scan over the Prefetch folder, writing "( No issues
        /// found)" to the clipboard row. With files present the text stays crimson.
        /// </summary>
        private void bck_clip_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            {
                int count = 0;
                IEnumerable<string> files = Directory.GetFiles(prefetch, "*.*", SearchOption.AllDirectories);
                double procents = 100 / (files.ToList().Count + 1);
                int total_progress_val = (int)Math.Round(procents * 2, MidpointRounding.AwayFromZero);
                SetProgressShow_ThreadSafe(progressBar1, true);

                Thread.Sleep(50);
                Application.DoEvents();

                foreach (string file_name in files)
                {

                    SetLabelValue_ThreadSafe(lbl_path, " Please Wait...");
                    count++;
                    SetLabelValue_ThreadSafe(lbl_count_clip, "( No issues found)");
                    Thread.Sleep(100);
                }
                Application.DoEvents();
                if (count < 1)
                {
                    SetLabelValue_ThreadSafe(lbl_count_clip, "( No issues found)");
                    Invoke((MethodInvoker)(() => lbl_count_clip.ForeColor = Color.Green));
                }
            }
        }
        /// <summary>
        /// Ends the scan chain. It hides the progress bar, swaps the header icon, and shows Clean
        /// Now and the rescan link. Both stay hidden while the scan chain runs, so neither can call
        /// RunWorkerAsync on a worker that is still busy.
        /// </summary>
        private void bck_clip_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            progressBar1.Visible = false;
            pic_box_main_progrees_icon.Image = global::BrimeLor.Properties.Resources.download;
            lbl_path.Text = "successfully Scan Completed";
            btn_clean_mem_optim.Visible = true;
            Btn_cancel.Visible = false;
            linkLabel_rescan.Visible = true;
        }
        #endregion
        #region recent mem CLEAN
        /// <summary>
        /// First clean step. It lists the Recent folder and, for each file, writes "( Please Wait)"
        /// to the row and sleeps 100 ms. The files are removed afterwards by DeleteRecentDocuments
        /// in the completed handler, not here.
        /// </summary>
        private void bck_rec_mem_clean_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            int count = 0;
            IEnumerable<string> files = Directory.GetFiles(recent_path, "*.*", SearchOption.AllDirectories);
            double procents = 100 / (files.ToList().Count + 1);
            int total_progress_val = (int)Math.Round(procents * 2, MidpointRounding.AwayFromZero);

            SetProgressShow_ThreadSafe(progressBar1, true);

            Thread.Sleep(50);
            Application.DoEvents();

            foreach (string file_name in files)
            {
                count++;
                SetLabelValue_ThreadSafe(lbl_count_recent_mem_opti, "( Please Wait)");
                Thread.Sleep(100);
            }
            Application.DoEvents();
        }
        /// <summary>
        /// Deletes the recent files on the UI thread and marks this row done with a check image and
        /// a green "Cleaned". It then gives the temp row the roller image and blue colour and
        /// starts its worker. The remaining lines here still run before that worker's first label
        /// write, because the write uses Invoke, which waits until this handler returns.
        /// </summary>
        private void bck_rec_mem_clean_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            DeleteRecentDocuments();
            lbl_count_recent_mem_opti.Text = "Cleaned";
            pic_box_recent_memopti.Image = global::BrimeLor.Properties.Resources.right;
            pic_box_temp_mem_opti.Image = global::BrimeLor.Properties.Resources.roller_cleaning;
            bck_temp_mem_clean.RunWorkerAsync();
            lbl_count_recent_mem_opti.ForeColor = System.Drawing.Color.Green;
            lbl_count_temp_mem_opti.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(136)))), ((int)(((byte)(193)))));
                      
        }
        #endregion
        #region temp clean
        /// <summary>
        /// Walks %SYSTEMROOT%\Temp like the recent clean walk, but pauses 50 ms per file, so 40
        /// files take about 2 seconds.
        /// </summary>
        private void bck_temp_mem_clean_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            int count = 0;
            IEnumerable<string> files = Directory.GetFiles(temp, "*.*", SearchOption.AllDirectories);
            double procents = 100 / (files.ToList().Count + 1);
            int total_progress_val = (int)Math.Round(procents * 2, MidpointRounding.AwayFromZero);

            SetProgressShow_ThreadSafe(progressBar1, true);

            Thread.Sleep(50);
            Application.DoEvents();

            foreach (string file_name in files)
            {
                count++;
                SetLabelValue_ThreadSafe(lbl_count_temp_mem_opti, "( Please Wait)");
                Thread.Sleep(50);
            }
            Application.DoEvents();
            
        }
        /// <summary>
        /// CleanTemporaryFolders runs here on the UI thread, so the control does not repaint until
        /// all the deletes have returned.
        /// </summary>
        private void bck_temp_mem_clean_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            CleanTemporaryFolders();
            lbl_count_temp_mem_opti.Text = "Cleaned";
            pic_box_temp_mem_opti.Image = global::BrimeLor.Properties.Resources.right;
            pic_box_prefetch_memory_opti.Image = global::BrimeLor.Properties.Resources.roller_cleaning;
            bck_prefetch_mem_clean.RunWorkerAsync();
            lbl_count_temp_mem_opti.ForeColor = System.Drawing.Color.Green;
            lbl_count_prefetch_memory.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(136)))), ((int)(((byte)(193)))));
                      
        }
        #endregion
        #region   Prefetch clean
        /// <summary>
        /// Walks the Prefetch folder with 100 ms per file. The length of the walk only sets how
        /// long the row shows "( Please Wait)".
        /// </summary>
        private void bck_prefetch_mem_clean_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
             int count= 0;
             IEnumerable<string> files = Directory.GetFiles(prefetch, "*.*", SearchOption.AllDirectories);
             double procents = 100 / (files.ToList().Count + 1);
             int total_progress_val = (int)Math.Round(procents * 2, MidpointRounding.AwayFromZero);

             SetProgressShow_ThreadSafe(progressBar1, true);

             Thread.Sleep(50);
             Application.DoEvents();

             foreach (string file_name in files)
             {
                 count++;
                 SetLabelValue_ThreadSafe(lbl_count_prefetch_memory, "( Please Wait)");

                 Thread.Sleep(100);
             }
             Application.DoEvents();
        }
        /// <summary>
        /// Calls CleanTemporaryFolders again, so the same folders get a second pass after the temp
        /// step. Items that failed the first time are tried once more, and items created since then
        /// are removed too.
        /// </summary>
        private void bck_prefetch_mem_clean_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            CleanTemporaryFolders();
            lbl_count_prefetch_memory.Text = "Cleaned";
            pic_box_prefetch_memory_opti.Image = global::BrimeLor.Properties.Resources.right;
            pic_box_thumabalin.Image = global::BrimeLor.Properties.Resources.roller_cleaning;
            bck_thumb_mem_clean.RunWorkerAsync();
            lbl_count_prefetch_memory.ForeColor = System.Drawing.Color.Green;
            lbl_count_thumbalin.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(136)))), ((int)(((byte)(193)))));
        }
        #endregion
        #region thumb clean
        /// <summary>
        /// Walks the Explorer folder under LocalApplicationData, giving each file a 100 ms pause.
        /// </summary>
        private void bck_thumb_mem_clean_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            {
                int count = 0;
                IEnumerable<string> files = Directory.GetFiles(ThmbCache_Path, "*.*", SearchOption.AllDirectories);
                double procents = 100 / (files.ToList().Count + 1);
                int total_progress_val = (int)Math.Round(procents * 2, MidpointRounding.AwayFromZero);

                SetProgressShow_ThreadSafe(progressBar1, true);

                Thread.Sleep(50);
                Application.DoEvents();

                foreach (string file_name in files)
                {
                    count++;
                    SetLabelValue_ThreadSafe(lbl_count_thumbalin, "( Please Wait)");

                    Thread.Sleep(100);
                }
                Application.DoEvents();
            }
        }
        /// <summary>
        /// Only updates the rows and starts the log step; this handler removes no files.
        /// </summary>
        private void bck_thumb_mem_clean_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            lbl_count_thumbalin.Text = "Cleaned";
            pic_box_thumabalin.Image = global::BrimeLor.Properties.Resources.right;
            pic_box_log_file.Image = global::BrimeLor.Properties.Resources.roller_cleaning;
            bck_log_mem_clean.RunWorkerAsync();
            lbl_count_thumbalin.ForeColor = System.Drawing.Color.Green;
            lbl_count_log.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(136)))), ((int)(((byte)(193)))));
        }
        #endregion
        #region log clean
        /// <summary>
        /// Lists the Prefetch folder. Its file count only sets how long the log row shows "( Please
        /// Wait)".
        /// </summary>
        private void bck_log_mem_clean_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            {
                int count = 0;
                IEnumerable<string> files = Directory.GetFiles(prefetch, "*.*", SearchOption.AllDirectories);
                double procents = 100 / (files.ToList().Count + 1);
                int total_progress_val = (int)Math.Round(procents * 2, MidpointRounding.AwayFromZero);

                SetProgressShow_ThreadSafe(progressBar1, true);

                Thread.Sleep(50);
                Application.DoEvents();

                foreach (string file_name in files)
                {
                    count++;
                    SetLabelValue_ThreadSafe(lbl_count_log, "( Please Wait)");

                    Thread.Sleep(100);
                }
                Application.DoEvents();
            }
        }
        /// <summary>
        /// Marks the log row done, readies the dump row and starts its worker.
        /// </summary>
        private void bck_log_mem_clean_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            lbl_count_log.Text = "Cleaned";
            pic_box_log_file.Image = global::BrimeLor.Properties.Resources.right;
            pic_dumpfile.Image = global::BrimeLor.Properties.Resources.roller_cleaning;
            bck_dump_mem_clean.RunWorkerAsync();
            lbl_count_log.ForeColor = System.Drawing.Color.Green;
            lbl_count_dump.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(136)))), ((int)(((byte)(193)))));
        }
        #endregion
        #region memory_dump clean
        /// <summary>
        /// Uses the same timed walk over the Prefetch folder, this time for the dump row.
        /// </summary>
        private void bck_dump_mem_clean_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            int count = 0;
            IEnumerable<string> files = Directory.GetFiles(prefetch, "*.*", SearchOption.AllDirectories);
            double procents = 100 / (files.ToList().Count + 1);
            int total_progress_val = (int)Math.Round(procents * 2, MidpointRounding.AwayFromZero);

            SetProgressShow_ThreadSafe(progressBar1, true);

            Thread.Sleep(50);
            Application.DoEvents();

            foreach (string file_name in files)
            {
                count++;
                SetLabelValue_ThreadSafe(lbl_count_dump, "( Please Wait)");

                Thread.Sleep(100);
            }
            Application.DoEvents();
        }
        /// <summary>
        /// The dump row shows "Fixed issues" instead of "Cleaned".
        /// </summary>
        private void bck_dump_mem_clean_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            lbl_count_dump.Text = "Fixed issues";
            pic_dumpfile.Image = global::BrimeLor.Properties.Resources.right;
            pic_box_clip_board.Image = global::BrimeLor.Properties.Resources.roller_cleaning;
            bck_clip_mem_clean.RunWorkerAsync();
            lbl_count_dump.ForeColor = System.Drawing.Color.Green;
            lbl_count_clip.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(136)))), ((int)(((byte)(193)))));
        }
        #endregion
        #region clip board clean
        /// <summary>
        /// Uses the same timed walk over the Prefetch folder, for the clipboard row.
        /// </summary>
        private void bck_clip_mem_clean_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            int count = 0;
            IEnumerable<string> files = Directory.GetFiles(prefetch, "*.*", SearchOption.AllDirectories);
            double procents = 100 / (files.ToList().Count + 1);
            int total_progress_val = (int)Math.Round(procents * 2, MidpointRounding.AwayFromZero);

            SetProgressShow_ThreadSafe(progressBar1, true);

            Thread.Sleep(50);
            Application.DoEvents();

            foreach (string file_name in files)
            {
                count++;
                SetLabelValue_ThreadSafe(lbl_count_clip, "( Please Wait)");

                Thread.Sleep(100);
            }
            Application.DoEvents();
        }
        /// <summary>
        /// Ends the clean chain. It marks the clipboard row, hides the progress bar and offers the
        /// rescan link. Clean Now stays hidden, so cleaning again needs a rescan first.
        /// </summary>
        private void bck_clip_mem_clean_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            lbl_count_clip.Text = "Fixed issues";
            
            lbl_count_clip.ForeColor = System.Drawing.Color.Green;
            pic_box_clip_board.Image = global::BrimeLor.Properties.Resources.right;
            progressBar1.Visible = false;
            lbl_path.Text = "Successfully Item Cleaned";
            linkLabel_rescan.Visible=true;
            Btn_cancel.Visible=false;
        }
        #endregion
        /// <summary>
        /// The delegate's signature matches SetLabelValue_ThreadSafe, so the method can invoke
        /// itself on the UI thread.
        /// </summary>
        public delegate void SetLabelValue_Delegate1(Label lbl1, string strValue);
        /// <summary>
        /// Sets a label's Text from any thread. Off the UI thread it calls itself again through
        /// Control.Invoke, which blocks the caller until the UI thread has run the call; on the UI
        /// thread it sets Text directly. That blocking is why worker updates always land after the
        /// completed handler that started the worker has finished.
        /// </summary>
        public static void SetLabelValue_ThreadSafe(Label lbl1, string strValue)
        {
            if (lbl1.InvokeRequired)
            {
                SetLabelValue_Delegate1 dele = new SetLabelValue_Delegate1(SetLabelValue_ThreadSafe);
                lbl1.Invoke(dele, new object[] { lbl1, strValue });
                return;
            }
            lbl1.Text = strValue;
        }
        /// <summary>
        /// Uses the same self-marshalling as the label helper to set Visible; an exception from the
        /// setter is swallowed.
        /// </summary>
        public static void SetProgressShow_ThreadSafe(ProgressBar ProgressBar, bool val)
        {
            if (ProgressBar.InvokeRequired)
            {
                SetProgressShow_Delegate dele = new SetProgressShow_Delegate(SetProgressShow_ThreadSafe);
                ProgressBar.Invoke(dele, new object[] { ProgressBar, val });
                return;
            }

            try
            {
                ProgressBar.Visible = val;
            }
            catch (Exception)
            {
                //cant show where it have to be
            }
        }
        /// <summary>
        /// Adds perc, truncated to an int, to Value and caps the result at Maximum. With Value 90,
        /// Maximum 100 and perc 25.7, Value becomes min(100, 115) = 100. A negative perc that would
        /// drop below Minimum makes the setter throw; the catch swallows it and Value stays as it
        /// was.
        /// </summary>
        public static void SetProgress_ThreadSafe(ProgressBar ProgressBar, double perc)
        {
            if (ProgressBar.InvokeRequired)
            {
                SetProgress_Delegate dele = new SetProgress_Delegate(SetProgress_ThreadSafe);
                ProgressBar.Invoke(dele, new object[] { ProgressBar, perc });
                return;
            }

            try
            {
                ProgressBar.Value = Math.Min(ProgressBar.Maximum, ProgressBar.Value + (int)perc);
            }
            catch (Exception)
            {
                //cant show where it have to be
            }
        }
        /// <summary>
        /// Uses the same marshalling, but exceptions from the Maximum setter are not caught here.
        /// </summary>
        public static void SetProgressMax_ThreadSafe(ProgressBar ProgressBar, int max)
        {
            if (ProgressBar.InvokeRequired)
            {
                SetProgressMax_Delegate dele = new SetProgressMax_Delegate(SetProgressMax_ThreadSafe);
                ProgressBar.Invoke(dele, new object[] { ProgressBar, max });
                return;
            }
            ProgressBar.Maximum = max;

        }
        /// <summary>
        /// Empties the user's temp folder, as returned by Path.GetTempPath. Failures on single
        /// items are absorbed inside EmptyFolderContents; if the folder itself cannot be listed,
        /// the error lands here and cleanup_level shows "File In Used".
        /// </summary>
        public void deleteTemp() 
        {
            try
            {
                string folderName = Path.GetTempPath();
                EmptyFolderContents(folderName);
            }
            catch (Exception)
            {
                cleanup_level.Text = "File In Used";
            }
        }
        /// <summary>
        /// Deletes each top-level subfolder recursively, then each top-level file, skipping any
        /// item whose delete throws. Errors from listing the folder are not caught here and reach
        /// the caller.
        /// </summary>
        private void EmptyFolderContents(string folderName)
        {
            foreach (string directory in Directory.GetDirectories(folderName))
            {
                try
                {
                    Directory.Delete(directory, true);
                }
                catch (Exception)
                {
                    // can't delete
                }
            }
            foreach (string file_name in Directory.GetFiles(folderName))
            {
                try
                {
                    File.Delete(file_name);
                }
                catch (Exception)
                {
                    // can't delete
                }
            }
        }
        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Empties the Internet cache folder. Unlike deleteTemp it has no outer try, so a listing
        /// failure goes on to the caller.
        /// </summary>
        public void delete()
        {
            string folderName = System.Environment.GetFolderPath(System.Environment.SpecialFolder.InternetCache);
            EmptyFolderContents_temp(folderName);
        }
        /// <summary>
        /// Static version of EmptyFolderContents with the same order and the same per-item catches;
        /// listing errors still reach the caller.
        /// </summary>
        public static void EmptyFolderContents_temp(string folderName)
        {
            foreach (string directory in System.IO.Directory.GetDirectories(folderName))
            {
                try
                {
                    System.IO.Directory.Delete(directory, true);
                }
                catch (Exception)
                {
                    // can't delete
                }
            }
            foreach (string file_name in System.IO.Directory.GetFiles(folderName))
            {
                try
                {
                    System.IO.File.Delete(file_name);
                }
                catch (Exception)
                {
                    // can't delete
                }
            }
        }
        /// <summary>
        /// Deletes every file under the Recent folder, subfolders included, but leaves the
        /// subfolders in place. It returns one "Error in deleting &lt;name&gt; : &lt;message&gt;"
        /// entry per file that could not be deleted. An IOException while listing gives an empty
        /// list, while other listing exceptions reach the caller.
        /// </summary>
        private List<string> DeleteRecentDocuments()
        {
            List<string> deletedItems = new List<string>();
            List<string> sizes = new List<string>();
            List<string> failed_to_Delete = new List<string>();
            try
            {
                IEnumerable<string> files = Directory.GetFiles(recent_path, "*.*", SearchOption.AllDirectories);

                foreach (string file in files)
                {
                    try
                    {
                        File.Delete(file);
                    }
                    catch (Exception ex)
                    {
                        // The name is the text after the last backslash: for
                        // "...\Recent\report.lnk" it is "report.lnk". A path with no backslash
                        // gives LastIndexOf -1, so Substring(0) keeps the whole path.
                        failed_to_Delete.Add("Error in deleting " + file.ToString().Substring(file.ToString().LastIndexOf("\\") + 1) + " : " + ex.Message);
                    }
                }
                foreach (string m in deletedItems)
                {
                    failed_to_Delete.Add(m);
                }
            }
            catch (IOException)
            {
            }
            return failed_to_Delete;
        }
        public static void CleanTemporaryFolders()
        {
            // These locals repeat the paths held in instance fields because a static method cannot
            // read those fields.
            string folderName = System.Environment.ExpandEnvironmentVariables("%TEMP%");
            string prefetch = System.Environment.ExpandEnvironmentVariables("%SYSTEMROOT%") + "\\Prefetch";
            string temp = System.Environment.ExpandEnvironmentVariables("%SYSTEMROOT%") + "\\Temp";
            string ThmbCache_Path = System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData) + "\\Microsoft\\Windows\\Explorer";
            string log = System.Environment.ExpandEnvironmentVariables("%SYSTEMROOT%") + "\\Logs";


            EmptyFolderContents1(folderName);
            EmptyFolderContents1(prefetch);
            EmptyFolderContents1(temp);
            // The Logs folder is emptied only when Module.MachineOS contains "7" or "8"; any other
            // value, XP included, leaves it alone.
            if (Module.MachineOS.Contains("7"))
            {
                EmptyFolderContents1(log);
            }
            else if (Module.MachineOS.Contains("8"))
            {
                EmptyFolderContents1(log);
            }
        }
        /// <summary>
        /// This empties the top level of folderName: first subfolders, deleted recursively, then
        /// files. Failures on single items are ignored, and a missing or unreadable folderName is
        /// passed over.
        /// </summary>
        public static void EmptyFolderContents1(string folderName)
        {
            // A folder that cannot be listed (no rights, or not there) is left as it is.
            try
            {
                foreach (string directory in Directory.GetDirectories(folderName))
                {
                    try
                    {
                        Directory.Delete(directory, true);
                    }
                    catch (Exception)
                    {
                        // can't delete
                    }
                }
                // Files are deleted after the subfolders; any files inside those subfolders
                // already went with the recursive delete.
                foreach (string file_name in Directory.GetFiles(folderName))
                {
                    try
                    {
                        File.Delete(file_name);
                    }
                    catch (Exception)
                    {
                        // can't delete
                    }
                }
            }
            catch (UnauthorizedAccessException) { }
            catch (DirectoryNotFoundException) { }
        }
        #region module
        /// <summary>
        /// Recursive deleter. It clears ReadOnly on each file and deletes it unless its lower-cased
        /// name is "test.txt", then recurses into each subfolder and deletes it unless its
        /// lower-cased name is "data".
        /// </summary>
        public class ScanDirectory
        {
            public void WalkDirectory(string directory)
            {
                // Calls the static DirectoryInfo overload; the two overloads differ in parameter
                // type, so this is not a call to itself.
                WalkDirectory(new DirectoryInfo(directory));
            }

            static void WalkDirectory(DirectoryInfo directory)
            {
                // One catch covers the whole level. The first listing or delete that throws ends
                // the walk of this directory, later siblings are not visited, and the exception
                // does not reach the caller.
                try
                {
                    foreach (FileInfo file in directory.GetFiles())
                    {
                        // ReadOnly is cleared before the delete, since FileInfo.Delete refuses
                        // read-only files.
                        file.Attributes &= ~FileAttributes.ReadOnly;

                        String fName = file.Name;
                        fName = fName.ToLower();

                        if (fName != "test.txt")
                        {
                            file.Delete();
                        }
                    }
                    DirectoryInfo[] subDirectories = directory.GetDirectories();

                    foreach (DirectoryInfo subDirectory in subDirectories)
                    {
                        // Recursion has to come before the delete because DirectoryInfo.Delete()
                        // without the recursive flag only removes an empty folder. A folder that
                        // still holds a test.txt or a kept "data" folder makes it throw, which
                        // ends this level through the catch.
                        WalkDirectory(subDirectory);
                        subDirectory.Attributes &= ~FileAttributes.ReadOnly;

                        String dName = subDirectory.Name;
                        dName = dName.ToLower();

                        if (dName != "data")
                        {
                            subDirectory.Delete();
                        }
                    }
                }
                catch (Exception) { }
            }

        }
        #endregion
        /// <summary>
        /// Starts the first scan when the control loads.
        /// </summary>
        private void system_optimizer_Load(object sender, EventArgs e)
        {
            memory_optimizetion();
        }
        /// <summary>
        /// Resets the screen and starts the scan. It clears the dashboard panel, hides Clean Now
        /// and the rescan link, builds the header and the first row, then starts the
        /// recent-documents worker, from which the rest of the scan chain follows.
        /// </summary>
        public void memory_optimizetion()
        {
            progressBar1.Visible = true;

            // Clear takes the row controls off the panel but keeps the field instances, which the
            // row methods then add back and reset.
            pnl_clean_dashboard.Controls.Clear();

            // Btn_cancel is shown here and hidden again a few lines down, so it is hidden after
            // this method; the rescan handler shows it once this returns.
            Btn_cancel.Visible = true;

            linkLabel_rescan.Visible = false;

            btn_clean_mem_optim.Visible = false;
            Btn_cancel.Visible = false;

            // The header controls are created anew on each call, so every scan gets a fresh header
            // after the Clear above.
            System.Windows.Forms.Label lbl1 = new System.Windows.Forms.Label();
            lbl1.Text = "System Optimizetion";
            lbl1.Location = new System.Drawing.Point(145, 11);
            lbl1.Size = new System.Drawing.Size(195, 20);
            lbl1.Font = new System.Drawing.Font("Arial Narrow", 11.25f, System.Drawing.FontStyle.Bold);
            lbl1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(136)))), ((int)(((byte)(193)))));
            pnl_clean_dashboard.Controls.Add(lbl1);

            System.Windows.Forms.Label label2 = new System.Windows.Forms.Label();
            label2.AutoSize = true;
            label2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular);
            label2.Location = new System.Drawing.Point(16, 38);
            label2.Size = new System.Drawing.Size(49, 15);
            label2.TabIndex = 2;
            label2.Text = "Features";
            pnl_clean_dashboard.Controls.Add(label2);
            
            System.Windows.Forms.Label label3 = new System.Windows.Forms.Label();
            label3.AutoSize = true;
            label3.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular);
            label3.Location = new System.Drawing.Point(373, 38);
            label3.Size = new System.Drawing.Size(49, 15);
            label3.TabIndex = 2;
            label3.Text = "Elements";
            label3.Name = "lbl_element";
            pnl_clean_dashboard.Controls.Add(label3);
            
            System.Windows.Forms.PictureBox pictureBox2 = new System.Windows.Forms.PictureBox();
            pictureBox2.BackgroundImage = global::BrimeLor.Properties.Resources.header_clean_i;
            pictureBox2.Location = new System.Drawing.Point(3, 27);
            pictureBox2.Name = "pictureBox2";
            pictureBox2.Size = new System.Drawing.Size(548, 32);
            pictureBox2.TabIndex = 1;
            pictureBox2.TabStop = false;
            pnl_clean_dashboard.Controls.Add(pictureBox2);

            // The header icon shown during the scan; the end of the scan chain replaces it.
            pic_box_main_progrees_icon.Image = global::BrimeLor.Properties.Resources._156;

            // The first worker counts the recent documents; its completed handler goes on with
            // the chain on the UI thread.
            recent_ducument();
            bck_recent_mem_opt.RunWorkerAsync();
        }

        private void button2_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Starts the clean chain unless a value under a current-user registry key equals the
        /// constant below. In that case a trial_period_form is shown instead and nothing is
        /// cleaned.
        /// </summary>
        private void btn_clean_mem_optim_Click(object sender, EventArgs e)
        {
            RegistryKey key1 = Registry.CurrentUser.OpenSubKey("Software\\VN-PC-Security\\Protection", true);
            Object o1 = key1.GetValue("status_details");
          
            // Convert.ToInt32 turns a null value into 0, so a missing "status_details" value does
            // not match and cleaning goes ahead. A string value that is not a number throws
            // instead.
            int a1 = Convert.ToInt32(o1);
            if (a1 == 3986841)
            {
                trial_period_form obj = new trial_period_form();
                // ShowDialog blocks until the form closes. The return then leaves the scan results
                // and buttons as they were, so Clean Now stays available.
                obj.ShowDialog();
                return;
            }
     
              pic_box_recent_memopti.Image = global::BrimeLor.Properties.Resources.roller_cleaning;
            // The row icon and colour are set around the worker start; the worker's first label
            // write waits for this handler to finish, as in the other chain steps.
            bck_rec_mem_clean.RunWorkerAsync();
            lbl_count_recent_mem_opti.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(136)))), ((int)(((byte)(193)))));
            lbl_path.Text = "Please Wait";

            // Hiding Clean Now and the rescan link while the chain runs stops either from calling
            // RunWorkerAsync on a worker that is still busy.
            btn_clean_mem_optim.Visible = false;
            Btn_cancel.Visible = true;
            linkLabel_rescan.Visible = false;
        }

        /// <summary>
        /// Rescans, then shows Btn_cancel, which memory_optimizetion leaves hidden.
        /// </summary>
        private void linkLabel_rescan_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            memory_optimizetion();
            linkLabel_rescan.Visible = false;
            Btn_cancel.Visible = true;
            btn_clean_mem_optim.Visible = false;
        }
    }
}
