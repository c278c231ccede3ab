/*
 * Builds, when the control loads, a scrolling list with one header row and one hidden options
 * panel for each row of the shared browser table, and writes every checkbox change back to that
 * shared object. Each generated control's name is a fixed prefix plus the browser ID, and each
 * handler cuts that prefix off by its length to get the ID, then calls SetBrwStatus or
 * SetBrwOptionStatus with a folder kind. Show and hide pictures in each header toggle the matching
 * options panel, which is found by its name. The Next button replaces everything in panel1 with
 * the next step control and passes it the same object.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BrimeLor.CommonClasses;

namespace BrimeLor.internet_optimize
{
    public partial class UC_BrowserList : UserControl
    {
        /// <summary>
        /// Height of each browser header row; the options panel below it uses a fixed 191 instead.
        /// </summary>
        int pnlMainHeight = 30;
        /// <summary>
        /// Width shared by header rows and options panels, so each header and its options line up
        /// in the list.
        /// </summary>
        int pnlMainWidth = 610;
        int lblOptionWidth = 500;
        /// <summary>
        /// Narrow enough that only the box itself shows; each option's text is a separate label
        /// placed 20 px to the right.
        /// </summary>
        int chkBoxWidth = 15;

        int optionPanelChkBxX = 20;
        int optionPanelChkBxY = 3;
        /// <summary>
        /// Each option row sits 21 px below the previous one. Checkboxes land at y
        /// 3, 24, 45 ... 150 and labels at 9, 30 ... 156, which fits in the 191 px options panel.
        /// </summary>
        int optionPanelChkBxOffset = 21;

        int optionPanelLBLX = 40;
        /// <summary>
        /// Labels start 6 px below their checkbox, and because both offsets are 21, that 6 px gap
        /// holds on every row.
        /// </summary>
        int optionPanelLBLY = 9;
        int optionPanelLBLOffset = 21;
        
        /// <summary>
        /// Shared state: the browser table is read from it at load, every checkbox change is
        /// written back to it, and the next step control gets the same instance.
        /// </summary>
        private clsInternetSecurity objInternet ;
        
        public UC_BrowserList(clsInternetSecurity obj)
        {
            InitializeComponent();
            // Must be set before Load fires, since Load reads dtBrowsers from it; a null here
            // makes Load throw.
            objInternet = obj ;
        }

        private void UC_BrowserList_Load(object sender, EventArgs e)
        {
            // Each row adds two controls in order, header then options panel, and the top-down
            // flow with no wrapping stacks them as header, its options, next header; an empty
            // table adds nothing.
            foreach (DataRow item in objInternet.dtBrowsers.Rows)
            {
                #region Create control

                Panel pnl = new Panel();
                CheckBox chkB = new CheckBox();
                Label lbl = new Label();
                PictureBox picS = new PictureBox();
                PictureBox picH = new PictureBox();
                PictureBox picICO = new PictureBox();

                // The handlers below recover BrwID by cutting this name's prefix off by its
                // length, so renaming any prefix means changing the matching Substring offset too.
                pnl.Name = "pnl_" + item["BrwID"].ToString() ;
                pnl.Height = pnlMainHeight;
                pnl.Width = pnlMainWidth;
                pnl.BorderStyle = BorderStyle.None;
                // The flow panel places its children itself, so this location does not decide
                // where the row appears.
                pnl.Location = new System.Drawing.Point(200, 3);

                chkB.Name = "chkB_" + item["BrwID"].ToString();
                chkB.Width = chkBoxWidth;
                chkB.Location = new System.Drawing.Point(3, 3);
                // The stored flag is applied before the handler is attached, so loading does not
                // call SetBrwStatus; the column must hold a bool, as a DBNull value would fail
                // this cast.
                chkB.Checked = (bool)item["IsSelected"];
                chkB.CheckedChanged += new System.EventHandler(this.chkB_CheckedChanged);

                picICO.Name = "picICO_" + item["BrwID"].ToString();
                picICO.Image = objInternet.GetBrowserIcon(item["BrwID"].ToString());
                picICO.SizeMode = PictureBoxSizeMode.AutoSize;
                picICO.Location = new System.Drawing.Point(22, 7);
                picICO.BringToFront();
                

                lbl.Name = "lbl_" + item["BrwID"].ToString();
                // For example, BrowserName "Alpha" and Version "2.1" show as "Alpha v:2.1".
                lbl.Text = item["BrowserName"].ToString() + " v:" + item["Version"].ToString();
                lbl.Height = 20;
                lbl.Width = 250;
                lbl.ForeColor = System.Drawing.Color.FromArgb(30, 136, 193);
                System.Drawing.Font StdFont = new System.Drawing.Font("Microsoft Sans Serif", 8, FontStyle.Bold);
                lbl.Font = StdFont;
                lbl.Location = new System.Drawing.Point(50, 8);

                picS.Name = "picS_" + item["BrwID"].ToString();
                picS.Image = Properties.Resources.show;
                picS.SizeMode = PictureBoxSizeMode.AutoSize;
                picS.Location = new System.Drawing.Point(530, 7);
                picS.Click += new System.EventHandler(this.pShow_Click);
                picS.BringToFront();

                picH.Name = "picH_" + item["BrwID"].ToString();
                picH.Image = Properties.Resources.hide;
                picH.SizeMode = PictureBoxSizeMode.AutoSize;
                // picS and picH share one spot, so only the front one is seen; picS is added to
                // the panel first, which gives it the front place, and the click handlers swap the
                // two.
                picH.Location = new System.Drawing.Point(530, 7);
                picH.Click += new System.EventHandler(this.pHide_Click);
                picH.SendToBack();

                pnl.Controls.Add(chkB);
                pnl.Controls.Add(picICO);
                pnl.Controls.Add(lbl);
                pnl.Controls.Add(picS);
                pnl.Controls.Add(picH);
                #endregion

                
                // Built hidden; it only appears when this browser's show picture is clicked.
                Panel pnlOptions = GetOptionPanel(item["BrwID"].ToString());


                FLPnlBrowserList.Controls.Add(pnl);
                FLPnlBrowserList.Controls.Add(pnlOptions);

            }
        }

        void chkB_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox chkB = (CheckBox)sender;
            // "chkB_" is 5 characters, so a sender named "chkB_12" gives the ID "12".
            string BrwID = chkB.Name.Substring(5);
            objInternet.SetBrwStatus(BrwID, chkB.Checked);
        }

        Panel GetOptionPanel(string BrwID)
        {
           
            // Both Y values advance by their offsets after each row, giving eight rows from
            // History at the top to Cache at the bottom.
            int chkY = 0;
            int lblY = 0;
            Panel pnl = new Panel();
            pnl.Name = "pnlOpt_" + BrwID;

            #region History
            chkY = optionPanelChkBxY;
            lblY = optionPanelLBLY;
            
            CheckBox chkB = new CheckBox();
            Label lbl = new Label();

            chkB.Name = "chkBHist_" + BrwID;
            chkB.Location = new System.Drawing.Point(optionPanelChkBxX, chkY);
            chkB.Width = chkBoxWidth;

            lbl.Name = "lblHist_" + BrwID;
            lbl.Location = new System.Drawing.Point(optionPanelLBLX, lblY);
            lbl.Width = lblOptionWidth;
            lbl.Text = "History - Browser History, Search History, Download History" ;

            
            #endregion
            chkY += optionPanelChkBxOffset;
            lblY += optionPanelLBLOffset;

            #region Bookmarks
            
            CheckBox chkBBMK = new CheckBox();
            Label lblBMK = new Label();

            chkBBMK.Name = "chkBBMK_" + BrwID;
            chkBBMK.Location = new System.Drawing.Point(optionPanelChkBxX, chkY);
            chkBBMK.Width = chkBoxWidth;

            lblBMK.Name = "lblBMK_" + BrwID;
            lblBMK.Location = new System.Drawing.Point(optionPanelLBLX, lblY);
            lblBMK.Width = lblOptionWidth;
            lblBMK.Text = "Bookmarks / Favourites";
            #endregion
            chkY += optionPanelChkBxOffset;
            lblY += optionPanelLBLOffset;
            #region Temporary Internet Files
            
            CheckBox chkBTemp = new CheckBox();
            Label lblTemp = new Label();

            chkBTemp.Name = "chkBTemp_" + BrwID;
            chkBTemp.Location = new System.Drawing.Point(optionPanelChkBxX, chkY);
            chkBTemp.Width = chkBoxWidth;

            lblTemp.Name = "lblTemp_" + BrwID;
            lblTemp.Location = new System.Drawing.Point(optionPanelLBLX, lblY);
            lblTemp.Width = lblOptionWidth;
            lblTemp.Text = "Temporary Internet Files";
            #endregion
            chkY += optionPanelChkBxOffset;
            lblY += optionPanelLBLOffset;
            #region Stored Data
            
            CheckBox chkBSData = new CheckBox();
            Label lblSData = new Label();

            chkBSData.Name = "chkBSData_" + BrwID;
            chkBSData.Location = new System.Drawing.Point(optionPanelChkBxX, chkY);
            chkBSData.Width = chkBoxWidth;

            lblSData.Name = "lblSData_" + BrwID;
            lblSData.Location = new System.Drawing.Point(optionPanelLBLX, lblY);
            lblSData.Width = lblOptionWidth;
            lblSData.Text = "Stored Data - Form Data, Auto Complete Entries, Passwords";
            #endregion
            chkY += optionPanelChkBxOffset;
            lblY += optionPanelLBLOffset;


            #region Sessions
            CheckBox chkBSessions = new CheckBox();
            Label lblSessions = new Label();

            chkBSessions.Name = "chkBSessions_" + BrwID;
            chkBSessions.Location = new System.Drawing.Point(optionPanelChkBxX, chkY);
            chkBSessions.Width = chkBoxWidth;

            lblSessions.Name = "lblSessions_" + BrwID;
            lblSessions.Location = new System.Drawing.Point(optionPanelLBLX, lblY);
            lblSessions.Width = lblOptionWidth;
            lblSessions.Text = "Sessions";
            #endregion
            chkY += optionPanelChkBxOffset;
            lblY += optionPanelLBLOffset;

            #region Log
            CheckBox chkBLog = new CheckBox();
            Label lblLog = new Label();

            chkBLog.Name = "chkBLog_" + BrwID;
            chkBLog.Location = new System.Drawing.Point(optionPanelChkBxX, chkY);
            chkBLog.Width = chkBoxWidth;

            lblLog.Name = "lblLog_" + BrwID;
            lblLog.Location = new System.Drawing.Point(optionPanelLBLX, lblY);
            lblLog.Width = lblOptionWidth;
            lblLog.Text = "Log";
            #endregion
            chkY += optionPanelChkBxOffset;
            // Cookies is the seventh row and Cache the eighth, at checkbox y 150, although the
            // handler and add lists below name them the other way round.
            lblY += optionPanelLBLOffset;


            #region Cookies
            CheckBox chkBCookies = new CheckBox();
            Label lblCookies = new Label();

            chkBCookies.Name = "chkBCookies_" + BrwID;
            chkBCookies.Location = new System.Drawing.Point(optionPanelChkBxX, chkY);
            chkBCookies.Width = chkBoxWidth;

            lblCookies.Name = "lblCookies_" + BrwID;
            lblCookies.Location = new System.Drawing.Point(optionPanelLBLX, lblY);
            lblCookies.Width = lblOptionWidth;
            lblCookies.Text = "Cookies";
            #endregion
            chkY += optionPanelChkBxOffset;
            lblY += optionPanelLBLOffset;


            #region Cache
            CheckBox chkBCache = new CheckBox();
            Label lblCache = new Label();

            chkBCache.Name = "chkBCache_" + BrwID;
            chkBCache.Location = new System.Drawing.Point(optionPanelChkBxX, chkY);
            chkBCache.Width = chkBoxWidth;

            lblCache.Name = "lblCache_" + BrwID;
            lblCache.Location = new System.Drawing.Point(optionPanelLBLX, lblY);
            lblCache.Width = lblOptionWidth;
            lblCache.Text = "Cache";
            #endregion

            // Handlers are attached before the defaults below are set, so those defaults are
            // reported to objInternet.
            chkB.CheckedChanged += new System.EventHandler(this.chkBHist_CheckedChanged);
            chkBBMK.CheckedChanged += new System.EventHandler(this.chkBBookmarks_CheckedChanged);
            chkBTemp.CheckedChanged += new System.EventHandler(this.chkBTemp_CheckedChanged);
            chkBSData.CheckedChanged += new System.EventHandler(this.chkBStoredData_CheckedChanged);
            chkBSessions.CheckedChanged += new System.EventHandler(this.chkBSessions_CheckedChanged);
            chkBLog.CheckedChanged += new System.EventHandler(this.chkBLog_CheckedChanged);
            chkBCache.CheckedChanged += new System.EventHandler(this.chkBCache_CheckedChanged);
            chkBCookies.CheckedChanged += new System.EventHandler(this.chkBCookies_CheckedChanged);

            

            pnl.Width = pnlMainWidth;
            // 191 px holds all eight rows, the last of which has its checkbox at y 150.
            pnl.Height = 191;
            pnl.Controls.Add(chkB);
            pnl.Controls.Add(lbl);
            pnl.Controls.Add(chkBBMK);
            pnl.Controls.Add(lblBMK);
            pnl.Controls.Add(chkBTemp);
            pnl.Controls.Add(lblTemp);
            pnl.Controls.Add(chkBSData);
            pnl.Controls.Add(lblSData);
            pnl.Controls.Add(chkBSessions);
            pnl.Controls.Add(lblSessions);
            pnl.Controls.Add(chkBLog);
            pnl.Controls.Add(lblLog);
            pnl.Controls.Add(chkBCache);
            pnl.Controls.Add(lblCache);
            pnl.Controls.Add(chkBCookies);
            pnl.Controls.Add(lblCookies);

            // Each of these fires CheckedChanged, so at load SetBrwOptionStatus is called with
            // true for Cache, Temp, Sessions, Log and Cookies of every browser; History, Bookmarks
            // and Stored Data start unchecked and are not reported.
            chkBCache.Checked = true;
            chkBTemp.Checked = true;
            chkBSessions.Checked = true;
            chkBLog.Checked = true;
            chkBCookies.Checked = true;
            pnl.Visible = false;

            return pnl;
        }

        private void chkBBookmarks_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox chkB = (CheckBox)sender;
            // "chkBBMK_" is 8 characters, so Substring(8) leaves only the ID; each handler here
            // uses its own prefix's length.
            string BrwID = chkB.Name.Substring(8);
            objInternet.SetBrwOptionStatus(BrwID, CommonClasses.clsEnum.enumBrwFolders.BMK.ToString(), chkB.Checked);
        }

        private void chkBCookies_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox chkB = (CheckBox)sender;
            // "chkBCookies_" is 12 characters, so "chkBCookies_7" gives "7".
            string BrwID = chkB.Name.Substring(12);
            objInternet.SetBrwOptionStatus(BrwID, CommonClasses.clsEnum.enumBrwFolders.COOKIES.ToString(), chkB.Checked);
        }

        private void chkBCache_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox chkB = (CheckBox)sender;
            // "chkBCache_" is 10 characters long.
            string BrwID = chkB.Name.Substring(10);
            objInternet.SetBrwOptionStatus(BrwID, CommonClasses.clsEnum.enumBrwFolders.CACHE.ToString(), chkB.Checked);
        }

        private void chkBLog_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox chkB = (CheckBox)sender;
            // "chkBLog_" is 8 characters long.
            string BrwID = chkB.Name.Substring(8);
            objInternet.SetBrwOptionStatus(BrwID, CommonClasses.clsEnum.enumBrwFolders.LOG.ToString(), chkB.Checked);
        }

        private void chkBSessions_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox chkB = (CheckBox)sender;
            // "chkBSessions_" is 13 characters long.
            string BrwID = chkB.Name.Substring(13);
            objInternet.SetBrwOptionStatus(BrwID, CommonClasses.clsEnum.enumBrwFolders.SESSIONS.ToString(), chkB.Checked);
        }

        private void chkBStoredData_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox chkB = (CheckBox)sender;
            // "chkBSData_" is 10 characters long.
            string BrwID = chkB.Name.Substring(10);
            objInternet.SetBrwOptionStatus(BrwID, CommonClasses.clsEnum.enumBrwFolders.STORED_DATA.ToString(), chkB.Checked);
        }

        private void chkBTemp_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox chkB = (CheckBox)sender;
            // "chkBTemp_" is 9 characters long.
            string BrwID = chkB.Name.Substring(9);
            objInternet.SetBrwOptionStatus(BrwID, CommonClasses.clsEnum.enumBrwFolders.TEMPORERY_INTERNET_FILES.ToString(), chkB.Checked);
        }

        private void chkBHist_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox chkB = (CheckBox)sender;
            // "chkBHist_" is 9 characters long.
            string BrwID = chkB.Name.Substring(9);
            objInternet.SetBrwOptionStatus(BrwID, CommonClasses.clsEnum.enumBrwFolders.HISTORY.ToString(),chkB.Checked);
        }

        private void pShow_Click(object sender, EventArgs e)
        {
            PictureBox pImg = (PictureBox)sender;
            // "picS_" and "picH_" are both 5 characters, so the two click handlers share this
            // offset.
            string BrwID = pImg.Name.Substring(5);
            // Find searches every descendant of the list; indexing [0] throws if no options panel
            // with this ID exists.
            Panel pnl = (Panel)FLPnlBrowserList.Controls.Find("pnlOpt_" + BrwID, true)[0];
            pnl.Visible = true;
            Panel pnlctrl = (Panel)pImg.Parent;
            // Bringing the hide picture to the front makes it the one seen and clicked next, so
            // repeated clicks alternate between show and hide.
            PictureBox pImgLess = (PictureBox)pnlctrl.Controls.Find("picH_"+BrwID ,true )[0] ;
            pImgLess.BringToFront();
            pImg.SendToBack();
        }

        private void pHide_Click(object sender, EventArgs e)
        {
            PictureBox pImg = (PictureBox)sender;
            string BrwID = pImg.Name.Substring(5);
            // Mirrors pShow_Click: hides the options panel and brings the show picture back to the
            // front.
            Panel pnl = (Panel)FLPnlBrowserList.Controls.Find("pnlOpt_" + BrwID, true)[0];
            pnl.Visible = false;
            Panel pnlctrl = (Panel)pImg.Parent;
            PictureBox pImgMore = (PictureBox)pnlctrl.Controls.Find("picS_" + BrwID, true)[0];
            pImgMore.BringToFront();
            pImg.SendToBack();
        }

        private void button1_Click(object sender, EventArgs e)
        {
        }
        
        private void button1_Click_1(object sender, EventArgs e)
        {
            // What is taken out is disposed, so its window handles go with it.
            foreach (Control control in panel1.Controls.Cast<Control>().ToList())
                control.Dispose();
            // Clears panel1 for the next step.
            panel1.Controls.Clear();
            
            // The next step gets the same objInternet, so every choice made here carries over;
            // button1 belongs to this control rather than panel1, so it stays on screen.
            panel1.Controls.Add(new UC_ISecurity_BrowserFilesList(objInternet));

        }

        private void panel2_Paint(object sender, PaintEventArgs e)
        {

        }
    }
}
