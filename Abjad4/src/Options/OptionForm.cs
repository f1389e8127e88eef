/*
 * Settings dialog whose handlers keep three copies of each option in step: the form controls,
 * Properties.Settings (saved on every change) and the live values in CommonUtil.WordHelper. The
 * replacement list is held as "from-to" strings in lstConvert, and any add, edit or remove
 * re-serializes the whole list. The database handlers run synchronously on the UI thread. LoadFile
 * imports words into the shared Data.Words list, and ConvertNew computes values for the selected
 * method and saves them. Both disable their buttons while running, and both format lblStatus
 * through statusFormat, which OptionForm_Load must capture first.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Abjad4.Options
{
    public partial class OptionForm : Form
    {
        /// <summary>
        /// Composite format taken from lblStatus's designer text and filled with four arguments. It
        /// is empty until OptionForm_Load runs.
        /// </summary>
        private string statusFormat = "";
        public OptionForm()
        {
            InitializeComponent();
        }

        private void OptionForm_Load(object sender, EventArgs e)
        {
            chkTashdid.Checked = CommonUtil.WordHelper.Tashdid;
            chkRemoveDuplicate.Checked = CommonUtil.WordHelper.RemoveDuplicate;
            string convertList = CommonUtil.WordHelper.ConvertList;
            lstConvert.Items.Clear();
            lstConvert.Items.AddRange(convertList.Split(new char[] { '\n' }));

            if (Data.Words == null)
            {
                Data.Words = new List<Interfaces.WordDic>();
                foreach (Interfaces.IAPP app in Data.Apps)
                    app.Words = Data.Words;
            }
            // Data.Words is created empty here if absent, so the database handlers below can count
            // and search it without null checks; the plug-ins are handed the same list.
            lblWordCount.Text = Data.Words.Count.ToString();
            // Read before the label is cleared, because the clear would otherwise lose the format.
            statusFormat = lblStatus.Text;
            lblStatus.Text = "";
            cmbAbjad.DataSource = Data.Abjad;
        }
        #region Options
        /// <summary>
        /// Wired to CheckedChanged, so it also runs when OptionForm_Load assigns a differing value, which
        /// re-saves the value just read.
        /// </summary>
        private void Tashdid_CheckedChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.Tashdid = chkTashdid.Checked;
            Properties.Settings.Default.Save();
            CommonUtil.WordHelper.Tashdid = chkTashdid.Checked;
        }
        private void ConvertList_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(lstConvert.Text))
            {
                txtFrom.Text = "";
                txtTo.Text = "";
                return;
            }
            // Entries are built as from + "-" + to, so for "a-b" the boxes get "a" and "b"; the
            // first hyphen parts them, so "a-b-c" gives "a" and "b-c".
            string[] parts = lstConvert.Text.Split(new char[] { '-' }, 2);
            txtFrom.Text = parts[0];
            txtTo.Text = parts[1];
        }
        /// <summary>
        /// Trims both boxes in place, then runs both checks independently, so both messages can
        /// appear. The result is false if either fails. FindStringExact ignores case, so "A-b"
        /// counts as a duplicate of "a-b".
        /// </summary>
        private bool DataAvailable()
        {
            bool result = true;
            txtFrom.Text = txtFrom.Text.Trim();
            txtTo.Text = txtTo.Text.Trim();
            if (string.IsNullOrEmpty(txtFrom.Text) || string.IsNullOrEmpty(txtTo.Text))
            {
                MessageBox.Show(Properties.Resources.FromNotTo, this.Text, MessageBoxButtons.OK, 
                    MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, 
                    (this.RightToLeft == RightToLeft.No) ? MessageBoxOptions.RightAlign : MessageBoxOptions.RtlReading);
                result = false;
            }
            string entry = txtFrom.Text + "-" + txtTo.Text;
            if (lstConvert.FindStringExact(entry) != -1)
            {
                MessageBox.Show(Properties.Resources.RedundantConvert, this.Text, MessageBoxButtons.OK,
                    MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, 
                    (this.RightToLeft == RightToLeft.No) ? MessageBoxOptions.RightAlign : MessageBoxOptions.RtlReading);
                result = false;
            }
            return result;
        }
        private void ConvertList_Add(object sender, EventArgs e)
        {
            if (!DataAvailable())
            {
                return;
            }
            lstConvert.Items.Add(txtFrom.Text + "-" + txtTo.Text);
            SaveConvertList();
        }
        private void ConvertList_Edit(object sender, EventArgs e)
        {
            if (!DataAvailable())
            {
                return;
            }
            // DataAvailable runs before the selection check. Re-saving an item unchanged is
            // therefore rejected as a duplicate of itself.
            if (lstConvert.SelectedIndex == -1)
            {
                return;
            }
            lstConvert.Items[lstConvert.SelectedIndex] = txtFrom.Text + "-" + txtTo.Text;
            SaveConvertList();
        }
        private void ConvertList_Remove(object sender, EventArgs e)
        {
            if (lstConvert.SelectedIndex == -1)
            {
                return;
            }
            // Removes by value, which takes the first item equal to the selected one.
            lstConvert.Items.Remove(lstConvert.Items[lstConvert.SelectedIndex]);
            SaveConvertList();
        }
        /// <summary>
        /// Joins every item with '\n' and trims newlines at both ends, so items "a-b" and "c-d"
        /// become "a-b\nc-d", the same form OptionForm_Load splits. The result is persisted and then
        /// pushed to WordHelper.
        /// </summary>
        private void SaveConvertList()
        {
            string convertList = "";
            for (int i = 0; i < lstConvert.Items.Count; i++)
            {
                convertList += lstConvert.Items[i] + "\n";
            }
            convertList = convertList.Trim(new char[] { '\n' });
            Properties.Settings.Default.ConvertList = convertList;
            Properties.Settings.Default.Save();
            CommonUtil.WordHelper.ConvertList = convertList;
        }
        #endregion
        #region Database
        /// <summary>
        /// Reads the whole chosen file as UTF-16 and treats CRLF, LF and NUL all as line breaks.
        /// Each line is cleaned and converted, then accepted only if it is longer than one
        /// character, is Farsi or English, and is not yet in Data.Words. Words added earlier in the
        /// same run count, so repeats inside the file are skipped too.
        /// </summary>
        private void LoadFile(object sender, EventArgs e)
        {
            if (openFileDialog.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }
            btnLoadFile.Enabled = false;
            btnConvert.Enabled = false;
            // Accepted lines are also appended, newline-terminated and in UTF-16, to Residue.ab
            // under the user's application data folder.
            FileStream residue = new FileStream(System.IO.Path.Combine(Application.UserAppDataPath, "Residue.ab"), FileMode.Append, FileAccess.Write);

            FileStream fs = new FileStream(openFileDialog.FileName, FileMode.Open, FileAccess.Read);
            byte[] bytes = new byte[fs.Length];
            fs.Read(bytes, 0, bytes.Length);
            fs.Close();
            string[] lines = Encoding.Unicode.GetString(bytes).TrimStart('\uFEFF').Replace("\r\n", "\n").Replace("\0", "\n").Split(new char[] { '\n' });
            progressBar.Value = 0;
            progressBar.Maximum = lines.Length;
            int count = 0;
            for (int j = 0; j < lines.Length; j++)
            {
                progressBar.Value = j;
                // IsFarsi knows the Persian kaf, so it checks the line before DBConvert.
                string clean = CommonUtil.WordHelper.CleanContent(lines[j]);
                lines[j] = CommonUtil.Data.DBConvert(clean);
                if (lines[j].Length > 1 && (CommonUtil.WordHelper.IsFarsi(clean) || CommonUtil.WordHelper.IsEnglish(lines[j])) && Data.Words.Find((s) => (s.Word == lines[j])) == null)
                {
                    try
                    {
                        byte[] lineBytes = Encoding.Unicode.GetBytes(lines[j] + "\n");
                        residue.Write(lineBytes, 0, lineBytes.Length);
                        long number = 0;
                        // Numeric lines are still written to the residue file but are never added
                        // to the word list.
                        if (!long.TryParse(lines[j], out number))
                        {
                            // The new word's ID is the list's count before insertion, which equals
                            // its index in the list.
                            Data.Words.Add(new Interfaces.WordDic(Data.Words.Count, lines[j], lines[j].Length));
                        }
                        lblWordCount.Text = Data.Words.Count.ToString();
                        // Arguments are the current line index, the total line count, the lines
                        // accepted so far and the rest (j - count).
                        lblStatus.Text = string.Format(statusFormat, new object[] { j.ToString(), lines.Length.ToString(), count.ToString(), (j - count).ToString() });
                        lblStatus.Refresh();
                        count++;
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            residue.Close();
            // The full word list is saved to Residue.ab under AbjadPlugins.DataPath, a different
            // folder from the residue file above.
            CommonUtil.Data.SaveFile(Data.Words, System.IO.Path.Combine(Interfaces.AbjadPlugins.DataPath, Data.WordsFile));
            UpdateApp.ProcessPendingUpdate();
            lblWordCount.Text = Data.Words.Count.ToString();
            progressBar.Value = 0;
            btnLoadFile.Enabled = true;
            btnConvert.Enabled = true;
        }
        /// <summary>
        /// Replaces the selected method's Data with a fresh list. Each word is passed through
        /// ConvertWord and then WordToValue. Only positive values are stored, paired with the
        /// word's ID, and zero or negative results are counted in skipped. The list is saved as LibName +
        /// ".ab" in DataPath.
        /// </summary>
        private void ConvertNew(object sender, EventArgs e)
        {
            btnLoadFile.Enabled = false;
            btnConvert.Enabled = false;
            cmbAbjad.Enabled = false;
            Interfaces.AbjadPlugins plugin = (Interfaces.AbjadPlugins)cmbAbjad.SelectedValue;
            progressBar.Maximum = Data.Words.Count;
            progressBar.Value = 0;
            plugin.Data = new List<Interfaces.AbjadDic>();
            int skipped = 0;
            for (int i = 0; i < Data.Words.Count; i++)
            {
                Interfaces.WordDic word = Data.Words[i];
                int val = (int)plugin.Method.WordToValue(CommonUtil.WordHelper.ConvertWord(word.Word));
                if (val > 0)
                {
                    plugin.Data.Add(new Interfaces.AbjadDic(word.ID, val));
                }
                else
                {
                    skipped++;
                }
                progressBar.Value = i;
                // Arguments are the index, the total, the stored values so far (i - skipped) and the
                // skipped ones. The label repaints only at i = 0, 500, 1000 and so on.
                lblStatus.Text = string.Format(statusFormat, new object[] { i.ToString(), Data.Words.Count.ToString(), (i - skipped).ToString(), skipped.ToString() });
                if (i % 500 == 0)
                {
                    lblStatus.Refresh();
                }
            }
            CommonUtil.Data.SaveFile(plugin.Data, System.IO.Path.Combine(Interfaces.AbjadPlugins.DataPath, plugin.LibName + ".ab"));
            progressBar.Value = 0;
            btnLoadFile.Enabled = true;
            btnConvert.Enabled = true;
            cmbAbjad.Enabled = true;
        }
        /// <summary>
        /// Counts in rem each word whose RemoveSigns form matches an earlier word's form. Each
        /// check scans the list seen so far, and Data.Words itself is not modified.
        /// </summary>
        private void RemoveNotAbjad(object sender, EventArgs e)
        {
            List<string> seen = new List<string>();
            int rem = 0;
            progressBar.Value = 0;
            progressBar.Maximum = Data.Words.Count;
            foreach (Interfaces.WordDic word in Data.Words)
            {
                string bare = CommonUtil.WordHelper.RemoveSigns(word.Word);
                if (seen.Where((w) => (w == bare)).Count() > 0)
                {
                    rem++;
                }
                else
                {
                    seen.Add(bare);
                }
                progressBar.Value++;
            }
        }
        /// <summary>
        /// Same three-way update as Tashdid_CheckedChanged, for the duplicate-removal option.
        /// </summary>
        private void RemoveDuplicated_CheckedChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.RemoveDuplicate = chkRemoveDuplicate.Checked;
            Properties.Settings.Default.Save();
            CommonUtil.WordHelper.RemoveDuplicate = chkRemoveDuplicate.Checked;
        }
        /// <summary>
        /// The button stays disabled while CheckUpdate and ProcessPendingUpdate run. The check time
        /// is saved whatever the outcome. Only when UpdateExist is set is DontDownload cleared and
        /// the user asked, and Yes opens the shared frmUpdate instance.
        /// </summary>
        private void UpdateProgram(object sender, EventArgs e)
        {
            btnUpdate.Enabled = false;
            UpdateApp.CheckUpdate();
            UpdateApp.ProcessPendingUpdate();
            Properties.Settings.Default.LastTimeChacked = DateTime.Now;
            Properties.Settings.Default.Save();
            btnUpdate.Enabled = true;
            if (UpdateApp.UpdateExist)
            {
                UpdateApp.DontDownload = false;
                if (MessageBox.Show(Properties.Resources.FindUpdate, this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1,
                    (RightToLeft == RightToLeft.No) ? MessageBoxOptions.RightAlign : MessageBoxOptions.RtlReading) 
                    == DialogResult.Yes)
                {
                    frmUpdate.Default.Show();
                }
            }
        }
        #endregion
    }
}
