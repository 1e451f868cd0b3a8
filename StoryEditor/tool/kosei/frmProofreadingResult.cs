/*
 * Checks the text of an Azuki editor control line by line through a CProofreadingThreads worker
 * and lists each result with an icon for its most serious alert. Load splits the text into
 * non-empty lines and starts the timer. The first Tick picks the API key, builds the worker,
 * subscribes DoStart, DoResult and DoFinish, and runs it. DoStart clears the views and counters,
 * DoResult adds one row per callback, and DoFinish reports the totals. Selecting a row lists its
 * alerts, and selecting an alert shows its suggestions. frmInit restores the layout from settings,
 * and FormClosing writes it back.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Sgry.Azuki.WinForms;
using StoryEditor.Threads;

namespace StoryEditor.tool.kosei
{
    public partial class frmProofreadingResult : Form
    {
        /// <summary>
        /// Editor whose whole document text is proofread; it is assigned once by the constructor.
        /// </summary>
        AzukiControl mAzuki;
        /// <summary>
        /// Grows by one element per non-empty line in Load, and stays null when the text has no
        /// non-empty line; the worker receives this same array.
        /// </summary>
        CProofreading[] mProofreading;
        /// <summary>
        /// Created on the first timer tick; null means no worker exists yet, which FormClosing
        /// checks before reading isRun.
        /// </summary>
        CProofreadingThreads _ProofreadingAction;
        /// <summary>
        /// Caution and warning totals for the current run: DoStart zeroes them, DoResult increments
        /// them, and DoFinish shows them.
        /// </summary>
        int iCaution;
        int iWarning;

        /**
         * 初期化
         **/
        public frmProofreadingResult(Object mObj) {
            InitializeComponent();

            // The argument must be an AzukiControl; any other object makes this cast throw
            // InvalidCastException.
            mAzuki = (AzukiControl)mObj;
        }

        /**
         * Form初期化
         **/
        void frmInit() {
            // The saved size is applied before the splitter below is computed, because the default
            // splitter position is derived from Size.Height.
            this.Location = Properties.Settings.Default.frmProofreadingResultPoint;
            this.Size     = Properties.Settings.Default.frmProofreadingResultSize;
            if (Properties.Settings.Default.frmProofreadingResult_Split == 0) {
                // A stored value of 0 means nothing was saved, so the splitter goes at two thirds
                // of the form height using integer division; a height of 441 gives 441 / 3 = 147,
                // then 147 * 2 = 294.
                this.splitContainer.SplitterDistance = Size.Height / 3 * 2;
            }else{
                this.splitContainer.SplitterDistance = Properties.Settings.Default.frmProofreadingResult_Split;
            }
            // Each saved column width is used only when it is at least the column's minimum; a
            // smaller value, including an unset 0, falls back to 40, 80 or 160 here and to 80, 60
            // or 100 for the alert columns.
            if (Properties.Settings.Default.frmProofreadingResult_listView_Width01 >= 40) {
                this.colNo.Width         = Properties.Settings.Default.frmProofreadingResult_listView_Width01;
            }else{
                this.colNo.Width         = 40;
            }
            if (Properties.Settings.Default.frmProofreadingResult_listView_Width02 >= 80) {
                this.colResult.Width     = Properties.Settings.Default.frmProofreadingResult_listView_Width02;
            }else{
                this.colResult.Width     = 80;
            }
            if (Properties.Settings.Default.frmProofreadingResult_listView_Width03 >= 160) {
                this.colSentence.Width   = Properties.Settings.Default.frmProofreadingResult_listView_Width03;
            }else{
                this.colSentence.Width   = 160;
            }
            // A stored 0 again means nothing was saved, so the designer's 300 is used.
            if (Properties.Settings.Default.frmProofreadingResult_alertSplit == 0) {
                this.alertSplit.SplitterDistance = 300;
            }else{
                this.alertSplit.SplitterDistance = Properties.Settings.Default.frmProofreadingResult_alertSplit;
            }
            if (Properties.Settings.Default.frmProofreadingResult_Alert_Width01 >= 80) {
                this.colAlertPos.Width   = Properties.Settings.Default.frmProofreadingResult_Alert_Width01;
            }else{
                this.colAlertPos.Width   = 80;
            }
            if (Properties.Settings.Default.frmProofreadingResult_Alert_Width02 >= 60) {
                this.colAlertScore.Width = Properties.Settings.Default.frmProofreadingResult_Alert_Width02;
            }else{
                this.colAlertScore.Width = 60;
            }
            if (Properties.Settings.Default.frmProofreadingResult_Alert_Width03 >= 100) {
                this.colAlertWord.Width  = Properties.Settings.Default.frmProofreadingResult_Alert_Width03;
            }else{
                this.colAlertWord.Width  = 100;
            }

            // The run label starts empty and is pinned to the right end of the status strip;
            // DoStart fills in its text.
            this.lblRun.Text      = "";
            this.lblRun.Alignment = ToolStripItemAlignment.Right;

            // Shows 除外中 when Proofreading_outView is on, the same flag DoResult uses to remove
            // markers from the displayed text.
            if (Properties.Settings.Default.Proofreading_outView == false) {
                lblOutView.Text = "";
            }else{
                lblOutView.Text = "除外中";
            }
        }

        /**
         * ロード
         **/
        private void frmProofreadingResult_Load(object sender, EventArgs e)
        {
            // Reset before anything else so that the first timer tick builds a new worker.
            _ProofreadingAction = null;
            this.frmInit();

            // Splits only on CRLF, so a text using bare LF stays one line. iRows counts every
            // line, iPos only the non-empty ones; "a\r\n\r\nb" yields two entries with iLine 1 and
            // 3, stored at indexes 0 and 1.
            string[] mBody = mAzuki.Document.Text.Split(new[] { "\r\n", }, StringSplitOptions.None);
            int iRows = 0;
            int iPos  = 0;
            foreach( string strBody in mBody ){
                iRows++;
                if (strBody != "") {
                    iPos++;
                    CProofreading mBuff = new CProofreading();
                    mBuff.strBody = strBody;
                    mBuff.iLine   = iRows;
                    mBuff.bRun    = false;

                    // Array.Resize on a null array creates a one-element array; each later call
                    // copies into an array one longer.
                    Array.Resize(ref mProofreading, iPos);
                    mProofreading[ iPos - 1 ] = mBuff;
                }
            }

            // Proofreading starts from the timer tick rather than from Load itself, so it begins
            // only after Load has returned.
            this.timer.Enabled = true;
        }

        /**
         * サポーター判定
         **/
        StoryDonation.CSupporter donationCheck(string strAccount) {
            // This object is returned when getDonation throws, with bSupporter forced to false so
            // the caller keeps its own key.
            StoryDonation.CSupporter mSt = new StoryDonation.CSupporter();

            try{
                mSt = (new StoryDonation.CStoryDonation()).getDonation(strAccount);
            }catch{
                mSt.bSupporter = false;
            }

            return mSt;
        }

        /**
         * サポーターAPPKEY判定
         **/
        string getDonation(string strAppKey) {
            // Returns the given key unchanged unless the saved account is a supporter, in which
            // case the supporter's AppID replaces it.
            string strAccount = Properties.Settings.Default.DonationAccount;

            try{
                StoryDonation.CSupporter mSt = this.donationCheck(strAccount);
                if (mSt.bSupporter) {
                    strAppKey    = mSt.AppID;
                }
            }catch{
            }

            return strAppKey;
        }

        /**
        * Timerタイマー
        **/
        void timer_Tick(object sender, EventArgs e)
        {
            // Disabled first so that each enable of the timer produces exactly one tick.
            timer.Enabled = false;

            if (_ProofreadingAction == null) {
                string strKey = Properties.Settings.Default.ProofreadingApiKey;
                strKey = this.getDonation(strKey);
                _ProofreadingAction = new CProofreadingThreads( this, mProofreading, strKey );
            }

            // Events are subscribed before Run so that the first DoStart and DoResult callbacks
            // reach this form.
            if (_ProofreadingAction.isRun == false) {
                _ProofreadingAction._DoStart  += new CProofreadingThreads.DoStart( DoStart );
                _ProofreadingAction._DoResult += new CProofreadingThreads.DoResult( DoResult );
                _ProofreadingAction._DoFinish += new CProofreadingThreads.DoFinish( DoFinish );
                _ProofreadingAction.Run();
            }
        }

        /**
         * 校正開始
         **/
        void DoStart( int iMaxLine ) {
            // iMaxLine becomes the progress maximum; each DoResult advances the bar by one step.
            // The lists, labels and counters are cleared so a new run starts from empty.
            this.progressBar.Minimum = 0;
            this.progressBar.Maximum = iMaxLine;
            this.progressBar.Step    = 1;
            this.lblRun.Text         = "実行中(ダブルクリックで中断)";
            this.listView.Items.Clear();

            this.alertListView.Items.Clear();
            this.listBox.Items.Clear();
            lblPos.Text   = "";
            lblScore.Text = "";
            lblWord.Text  = "";
            iCaution = 0;
            iWarning = 0;
        }

        /**
         * 除外文字を含むかどうか？
         **/
        Boolean wordCheck(string strCheckWord) {
            // Returns true when any single character of the word appears anywhere in the
            // Proofreading_ScoreWord setting. It compares characters, not whole words, so a list
            // "、。" matches the word "は、". An empty setting excludes nothing.
            Boolean bViewtag = false;
            string strWords  = Properties.Settings.Default.Proofreading_ScoreWord;
            if (strWords == "") {
                bViewtag = false;
            }else{
                foreach( char cCheckChar in strCheckWord ) {
                    foreach( char cWordChar in strWords ) {
                        if (cCheckChar == cWordChar) {
                            bViewtag = true;

                            break;
                        }
                    }
                }
            }

            return bViewtag;
        }

        /**
         * 校正処理した文字列を作成する
         **/
        string strViewString( CProofreadingAlert mAlert, string strBody) {
            // Removes the " <<word>> " marker, including both spaces, and leaves the bare word;
            // for example "これは <<誤字>> です" becomes "これは誤字です". Replace changes every occurrence of
            // that marker.
            string strTag = " <<" + mAlert.strWord + ">> ";
            return strBody.Replace( strTag, mAlert.strWord );
        }

        /**
         * Result
         **/
        void DoResult(Boolean bError, CProofreading tp)
        {
            // The tooltip and status label show value/maximum, for example 3/10 after the third
            // result of ten.
            this.progressBar.PerformStep();
            var iVal = this.progressBar.Value;
            var strProg = iVal.ToString() + "/" + this.progressBar.Maximum.ToString();
            this.progressBar.ToolTipText = strProg;
            this.lblTips.Text = "(" + strProg + ")";

            // When this flag is on, markers are removed for cautions and excluded alerts, while
            // warnings keep theirs.
            Boolean bAssumeView = Properties.Settings.Default.Proofreading_outView;

            var listItem = new ListViewItem();
            listItem.Tag = tp;
            listItem.Text = tp.iLine.ToString();
            // Starts from the checked body, which still carries the markers that strViewString
            // removes.
            string strBuff = tp.strCheckedBody;
            // A status of 0 gets the blank icon and skips alert handling entirely.
            if (tp.iStatus == 0) {
                // 正常
                listItem.ImageIndex = 0;
            }else{
                // The threshold is compared with the alert score times 100, rounded. With a
                // threshold of 50, a score of 0.736 gives 74, which is a warning; a score of 0.5
                // gives 50, which is not greater, so it is a caution.
                int iScore  = Properties.Settings.Default.ProofreadingScore;

                if (tp.mAlerts != null) {
                    Boolean bWarning = false;
                    Boolean bCaution = false;
                    foreach (CProofreadingAlert mAlert in tp.mAlerts) {
                        // Alerts whose word contains an excluded character are counted in neither
                        // total; they only have their markers removed when the flag is on.
                        if (wordCheck(mAlert.strWord) == false) {
                            int iPoint = (int)Math.Round(mAlert.iScore * 100);
                            if (iScore < iPoint) {
                                // 警告
                                bWarning = true;
                                // Warnings are counted in iWarning and cautions in iCaution.
                                // DoFinish reports iWarning as 指摘 and iCaution as 注意, so each
                                // counter must stay paired with its branch here.
                                iWarning++;
                            }else{
                                // 注意
                                bCaution = true;
                                iCaution++;
                                if (bAssumeView) {
                                    strBuff = this.strViewString(mAlert, strBuff);
                                }
                            }
                        }else{
                            if (bAssumeView) {
                                strBuff = this.strViewString(mAlert, strBuff);
                            }
                        }
                    }
                    // A warning outranks a caution: icon 2 is warning, 1 is caution, and 0 is
                    // none. Icon 0 is also used when mAlerts is null.
                    if (bWarning) {
                        listItem.ImageIndex = 2;
                    }else if (bCaution) {
                        listItem.ImageIndex = 1;
                    }else{
                        listItem.ImageIndex = 0;
                    }
                }else{
                    listItem.ImageIndex = 0;
                }
            }
            // The sub-item order must match the column order: No. (line number), 結果 (message), 文章
            // (text).
            listItem.SubItems.Add(tp.strMessage);
            listItem.SubItems.Add(strBuff);

            this.listView.Items.Add(listItem);
        }

        /**
         * ApiFinish
         **/
        void DoFinish() {
            // Resets the bar and the run label, then reports the totals gathered by DoResult.
            this.progressBar.Value = 0;
            this.lblRun.Text       = "";
            System.Windows.Forms.MessageBox.Show("文章のチェックが終了しました。" + Environment.NewLine + iWarning + "箇所の、指摘が存在します。" + Environment.NewLine + iCaution + "箇所が、注意されています。", "AI校正", MessageBoxButtons.OK, MessageBoxIcon.Information );
        }

        /**
         * 終了
         **/
        private void frmProofreadingResult_FormClosing(object sender, FormClosingEventArgs e) {
            // Closing is refused while the worker runs, but the layout below is still saved on
            // that attempt.
            if (_ProofreadingAction != null && _ProofreadingAction.isRun == true) {
                e.Cancel = true;
            }

            // Stores the values that frmInit reads back, including the splitter positions and all
            // six column widths.
            Properties.Settings.Default.frmProofreadingResultPoint        = this.Location;
            Properties.Settings.Default.frmProofreadingResultSize         = this.Size;
            Properties.Settings.Default.frmProofreadingResult_Split       = this.splitContainer.SplitterDistance;
            Properties.Settings.Default.frmProofreadingResult_listView_Width01 = colNo.Width;
            Properties.Settings.Default.frmProofreadingResult_listView_Width02 = colResult.Width;
            Properties.Settings.Default.frmProofreadingResult_listView_Width03 = colSentence.Width;
            Properties.Settings.Default.frmProofreadingResult_alertSplit      = this.alertSplit.SplitterDistance;
            Properties.Settings.Default.frmProofreadingResult_Alert_Width01 = colAlertPos.Width;
            Properties.Settings.Default.frmProofreadingResult_Alert_Width02   = colAlertScore.Width;
            Properties.Settings.Default.frmProofreadingResult_Alert_Width03   = colAlertWord.Width;

            Properties.Settings.Default.Save();
        }

        /**
         * 校正文章を選択
         **/
        private void listView_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Rebuilds the alert list for the selected row using the same exclusion check and
            // threshold as DoResult, so the list agrees with the row's icon. A row without alerts
            // leaves the list and labels cleared.
            if ((this.listView.SelectedItems != null) && (this.listView.SelectedItems.Count > 0)) {
                this.alertListView.Items.Clear();
                this.listBox.Items.Clear();
                lblPos.Text   = "";
                lblScore.Text = "";
                lblWord.Text  = "";

                int iScore  = Properties.Settings.Default.ProofreadingScore;
                CProofreading tp = (CProofreading)this.listView.SelectedItems[0].Tag;
                if (tp.mAlerts == null) {
                    return;
                }
                foreach (CProofreadingAlert mAlert in tp.mAlerts) {
                    if (wordCheck(mAlert.strWord) == false) {
                        var subListItem = new ListViewItem();
                        subListItem.Tag  = mAlert;
                        // The alert's position goes in the first column, and the second column
                        // shows the score as a rounded percentage.
                        subListItem.Text = mAlert.iPos.ToString();
                        int iPoint = (int)Math.Round(mAlert.iScore * 100);
                        if (iScore < iPoint) {
                            // 警告
                            subListItem.ImageIndex = 2;
                        }else{
                            // 注意
                            subListItem.ImageIndex = 1;
                        }
                        subListItem.SubItems.Add(iPoint.ToString());
                        subListItem.SubItems.Add(mAlert.strWord);
                        this.alertListView.Items.Add(subListItem);
                    }
                }
            }
        }

        /**
         * 指摘した文字
         **/
        private void alertListView_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Shows the selected alert's suggestions in the list box and its position, rounded
            // score and word in the labels.
            if ((this.alertListView.SelectedItems != null) && (this.alertListView.SelectedItems.Count > 0)) {
                this.listBox.Items.Clear();
                CProofreadingAlert mAlert = (CProofreadingAlert)this.alertListView.SelectedItems[0].Tag;
                foreach (string strSuggestions in mAlert.strSuggestions ) {
                    this.listBox.Items.Add( strSuggestions );
                }
                lblPos.Text   = mAlert.iPos.ToString();
                int iPoint = (int)Math.Round(mAlert.iScore * 100);
                lblScore.Text = iPoint.ToString();
                lblWord.Text  = mAlert.strWord;
            }
        }

        /**
         * 処理中ダブルクリックイベント
         **/
        private void lblRun_DoubleClick(object sender, EventArgs e)
        {
            // Asks for confirmation first; only OK calls Stop on the worker.
            var iRet = MessageBox.Show("AI校正作業を中断してよろしいですか？", "AI校正作業", MessageBoxButtons.OKCancel, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            if (iRet == System.Windows.Forms.DialogResult.OK) {
                this._ProofreadingAction.Stop();
            }
        }

        /**
         * リストボックス選択
         **/
        private void listBox_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
    }
}
