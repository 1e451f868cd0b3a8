/*
 * Reads the text of an Azuki editor aloud one line at a time with System.Speech, either to the
 * speakers or into a WAV file. On load the document is split into lines shown in a list, and the
 * installed Japanese voices are offered for choice; selecting a line moves the editor caret to it.
 * The speak button calls runSppech, which speaks the selected line asynchronously. SpeakCompleted
 * then leads to asyncSpeakCompleted and nextVoice, which advance the selection and, while
 * bAutoStart is set, speak again, looping until the list ends or playback is stopped. WAV saving
 * and continuous playback exclude each other, and both choices plus the window position are kept
 * in the application settings.
 */
using System;
using System.Windows.Forms;
using System.Speech.Synthesis;
using Sgry.Azuki.WinForms;
using Microsoft.Win32;

namespace StoryEditor.tool
{
    public partial class frmSpeech : System.Windows.Forms.Form
    {
        /// <summary>
        /// One synthesizer serves the whole form. Its Rate and Volume are refreshed from the
        /// numeric boxes before each line, and its output is switched between the audio device and
        /// a WAV file per line.
        /// </summary>
        private SpeechSynthesizer pSpeech = new SpeechSynthesizer();
        /// <summary>
        /// The editor whose document text fills the list and whose caret follows the selected line.
        /// </summary>
        private AzukiControl pAzuki;
        /// <summary>
        /// Set when no ja-JP voice is installed. It then makes runSppech return without speaking
        /// and keeps the speak button disabled.
        /// </summary>
        private bool bVoiceError;
        /// <summary>
        /// True while continuous playback runs. It makes nextVoice speak the next line by itself
        /// and turns the speak button into a stop button.
        /// </summary>
        private bool bAutoStart;

        public frmSpeech(object mObj, string strObject)
        {
            InitializeComponent();
            listText.Items.Clear();
            // The cast throws if mObj is not an AzukiControl.
            pAzuki = (AzukiControl)mObj;
        }

        private void frmInit()
        {
            this.Location = StoryEditor.Properties.Settings.Default.frmSpeechPoint;
            string strBody;
            int iPos;
            // 文章を取得
            iPos = 0;
            // Splits the document on CRLF only. Text after the last CRLF, a final line without a
            // line break, is added after the loop.
            while (true)
            {
                // FindNext returns null once no further CRLF follows iPos. Example: for
                // "ab\r\ncd", "ab" is taken from 0 up to Begin 2, iPos becomes End 4, and "cd" is
                // added after the loop. Blank lines become empty items, and text ending in CRLF
                // adds no trailing empty item.
                var findResult = pAzuki.Document.FindNext("\r\n", iPos);
                if (findResult == null) break;
                strBody = pAzuki.Document.Text.Substring(iPos, findResult.Begin - iPos);
                listText.Items.Add(strBody);
                iPos = findResult.End;
            }
            if (iPos < pAzuki.Document.Text.Length) listText.Items.Add(pAzuki.Document.Text.Substring(iPos));
            pSpeech.SetOutputToDefaultAudioDevice();
            // numRate accepts only 0 to 10 from the designer, and numVolume keeps the
            // NumericUpDown default range of 0 to 100. The synthesizer's current values become
            // their starting values.
            numRate.Value = pSpeech.Rate;
            numVolume.Value = pSpeech.Volume;
            bVoiceError = false;
            bAutoStart = false;
            int iVoiceCount = 0;
            foreach (var vinfo in pSpeech.GetInstalledVoices())
            {
                VoiceInfo info = vinfo.VoiceInfo;
                // Only Japanese voices are listed. Others are skipped and do not count toward
                // iVoiceCount.
                if (info.Culture.Name != "ja-JP") continue;
                string strGender = "";
                if (info.Gender == VoiceGender.Female)
                {
                    strGender = "女性";
                }
                else if (info.Gender == VoiceGender.Male)
                {
                    strGender = "男性";
                }
                else
                {
                    strGender = "";
                }
                ListViewItem item = new ListViewItem();
                // A female voice shows as 女性) followed by its name. A voice that is neither female
                // nor male gets an empty prefix, leaving only ) before the name.
                item.Text = strGender + ")" + info.Name;
                item.ToolTipText = item.Text;
                // The VoiceInfo is kept in Tag so runSppech can select the voice by its Name.
                item.Tag = info;
                listVoice.Items.Add(item);
                iVoiceCount++;
            }
            if (iVoiceCount == 0)
            {
                // 音声がない
                bVoiceError = true;
            }
            else
            {
                bVoiceError = false;
                // The completion handler is attached only when voices exist. With none, runSppech
                // returns before speaking, so no completion would arrive.
                pSpeech.SpeakCompleted += new EventHandler<SpeakCompletedEventArgs>(asyncSpeakCompleted);
            }
            // cbFile is set before cbAuto. When cbFile becomes checked, its CheckStateChanged
            // handler has already cleared and disabled cbAuto.
            cbFile.Checked = StoryEditor.Properties.Settings.Default.frmSpeech_wav;
            cbAuto.Checked = StoryEditor.Properties.Settings.Default.frmSpeech_auto;
            // Kept disabled until a non-empty line is selected. listText_SelectedIndexChanged
            // decides when it is enabled.
            btnSpeech.Enabled = false;

        }

        /// <summary>
        /// Runs after each SpeakAsync. Output goes back to the audio device, which also closes a
        /// WAV file. In WAV mode it ends after one line. Otherwise it moves on to the next line.
        /// </summary>
        private void asyncSpeakCompleted(object sender, SpeakCompletedEventArgs e)
        {
            pSpeech.SetOutputToDefaultAudioDevice();
            if (cbFile.Checked)
            {
                btnSpeech.Enabled = true;
                MessageBox.Show("音声ファイルが生成されました。");
            }
            else
            {
                nextVoice();
            }
        }

        private void nextVoice()
        {
            int iSelect;
            iSelect = listText.SelectedIndex;
            // On the last item, iSelect + 1 equals Count and the end-of-list branch runs. Example:
            // with 3 items and index 2 selected, 3 < 3 fails.
            if ((iSelect + 1) < listText.Items.Count)
            {
                // Setting SelectedIndex raises listText_SelectedIndexChanged, which moves the
                // editor caret to the new line before it is spoken.
                listText.SelectedIndex = iSelect + 1;

                // 連続再生
                if (bAutoStart)
                {
                    runSppech();
                }
                else
                {
                    // In single-line mode each finished line advances the selection by one and
                    // then waits for the next click.
                    btnSpeech.Enabled = true;
                    if (cbAuto.Checked)
                    {
                        btnSpeech.Text = "開始";
                    }
                    else
                    {
                        btnSpeech.Text = "読み上げ";
                    }
                }
            }
            else
            {
                // リストの最後
                btnSpeech.Enabled = true;
                MessageBox.Show("最後まで再生しました");
                if (cbAuto.Checked)
                {
                    btnSpeech.Text = "開始";
                }
                else
                {
                    btnSpeech.Text = "読み上げ";
                }
            }
        }

        private void runSppech()
        {
            int iSelect;
            iSelect = listText.SelectedIndex;
            // Nothing is spoken when no Japanese voice exists or no line is selected.
            if (bVoiceError) return;
            if (iSelect >= 0)
            {
                string strVoice = listText.Items[iSelect].ToString();
                if (strVoice != "")
                {
                    // Rate and volume are read for every line, so changes in the boxes take effect
                    // from the next line spoken.
                    pSpeech.Rate = (int)numRate.Value;
                    pSpeech.Volume = (int)numVolume.Value;
                    // Without a selected voice, the synthesizer keeps the voice it used last.
                    if (listVoice.SelectedItems.Count > 0) {
                        var item = (VoiceInfo)listVoice.SelectedItems[0].Tag;
                        pSpeech.SelectVoice(item.Name);
                    }
                    if (cbFile.Checked)
                    {
                        string strFile = saveWaveFileName();
                        // Cancelling the save dialog speaks nothing.
                        if (strFile == "") return;
                        // Output goes to this file for this line only; asyncSpeakCompleted sets it
                        // back to the audio device.
                        pSpeech.SetOutputToWaveFile(strFile);
                    }
                    // SpeakAsync returns at once; asyncSpeakCompleted runs when the line finishes.
                    pSpeech.SpeakAsync(strVoice);
                    // 連続のみ
                    if (cbAuto.Checked)
                    {
                        // This is set only after speaking has started. Because WAV mode clears
                        // cbAuto, a WAV save never starts continuous playback.
                        bAutoStart = true;
                        btnSpeech.Text = "停止";
                    }
                }
                else
                {
                    // An empty line is skipped by moving to the next one. In continuous mode,
                    // nextVoice then speaks that line at once.
                    nextVoice();
                }
            }
        }

        private string saveWaveFileName()
        {
            string strFileName;
            DateTime dt = DateTime.Now;
            System.Windows.Forms.SaveFileDialog sfd = new System.Windows.Forms.SaveFileDialog();
            // The default name is the current local time as 14 digits in yyyyMMddHHmmss form,
            // followed by .wav.
            sfd.FileName = dt.ToString("yyyyMMddHHmmss") + ".wav";
            sfd.InitialDirectory = StoryEditor.Properties.Settings.Default.saveFolder;
            sfd.Filter = "WAVE File(*.wav)|*.wav|すべてのファイル(*.*)|*.*";
            sfd.FilterIndex = 0;
            sfd.Title = "WAVE ファイル名を入力してください";
            sfd.RestoreDirectory = true;
            // An existing file can be chosen without a confirmation prompt.
            sfd.OverwritePrompt = false;
            sfd.CheckPathExists = true;
            // Any result other than OK yields an empty string, which runSppech treats as a cancel.
            if (sfd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                strFileName = sfd.FileName;
            }
            else
            {
                strFileName = "";
            }
            return strFileName;
        }

        private void frmSpeech_Load(object sender, EventArgs e)
        {
            frmInit();
        }

        private void frmSpeech_FormClosing(object sender, FormClosingEventArgs e)
        {
            StoryEditor.Properties.Settings.Default.frmSpeech_wav = cbFile.Checked;
            // Continuous playback is saved as on only when WAV mode is off, so the saved settings
            // never hold both. At load, cbAuto is applied after cbFile and would otherwise end up
            // checked while disabled.
            if (!cbFile.Checked)
            {
                StoryEditor.Properties.Settings.Default.frmSpeech_auto = cbAuto.Checked;
            }
            else
            {
                StoryEditor.Properties.Settings.Default.frmSpeech_auto = false;
            }
            StoryEditor.Properties.Settings.Default.frmSpeechPoint = this.Location;
            StoryEditor.Properties.Settings.Default.Save();
        }

        private void azukiCaretIndex(int iPos)
        {
            // The list index is passed with column 0. List items were added in the same order as
            // the CRLF-separated lines, so the index matches the document line.
            pAzuki.Document.SetCaretIndex(iPos, 0);
            pAzuki.ScrollToCaret();
        }

        private void listText_SelectedIndexChanged(object sender, EventArgs e)
        {
            int iSelect;
            iSelect = listText.SelectedIndex;
            // While idle, the button follows the selected line. While continuous playback runs, it
            // stays enabled so it can stop playback.
            if (!bAutoStart)
            {
                // 停止状態
                if (iSelect >= 0)
                {

                    // カーソル移動
                    azukiCaretIndex(iSelect);
                    string strVoice = listText.Items[iSelect].ToString();

                    if (bVoiceError)
                    {
                        btnSpeech.Enabled = false;
                        return;
                    }
                    // The button is enabled only when the synthesizer is Ready and the line has
                    // text; empty lines are not offered for speaking.
                    if (pSpeech.State == SynthesizerState.Ready)
                    {
                        if (strVoice != "")
                        {
                            btnSpeech.Enabled = true;
                        }
                        else
                        {
                            btnSpeech.Enabled = false;
                        }
                    }
                    else
                    {
                        btnSpeech.Enabled = false;
                    }

                }
            }
            else
            {
                // 再生中
                if (iSelect >= 0)
                {
                    azukiCaretIndex(iSelect);
                }
                btnSpeech.Enabled = true;
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnSpeech_Click(object sender, EventArgs e)
        {
            // When idle, a click speaks the selected line.
            if (!bAutoStart)
            {
                runSppech();
            }
            else
            {
                // Stopping only clears the flag. The line being spoken is not cancelled, and when
                // it ends nextVoice moves the selection on without speaking further.
                bAutoStart = false;
                if (cbAuto.Checked)
                {
                    btnSpeech.Text = "開始";
                }
                else
                {
                    btnSpeech.Text = "読み上げ";
                }
            }
        }

        private void cbFile_CheckStateChanged(object sender, EventArgs e)
        {
            // WAV saving and continuous playback exclude each other: turning WAV on clears and
            // locks the continuous option.
            if (cbFile.Checked)
            {
                cbAuto.Enabled = false;
                cbAuto.Checked = false;
            }
            else
            {
                cbAuto.Enabled = true;
            }
        }

        private void cbAuto_CheckStateChanged(object sender, EventArgs e)
        {
            // The caption reflects the mode, 開始 for continuous playback and 読み上げ for single lines;
            // runSppech changes it to 停止 once continuous playback starts.
            if (cbAuto.Checked)
            {
                btnSpeech.Text = "開始";
            }
            else
            {
                btnSpeech.Text = "読み上げ";
            }
        }
    }
}
