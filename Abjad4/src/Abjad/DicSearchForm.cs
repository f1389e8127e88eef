/*
 * Runs a dictionary lookup when the search button is clicked or Enter is pressed in the word box,
 * writing matching dictionary words to one read-only box and the word's value plus words from
 * value entries to the other. The chosen calculation method lives in the shared
 * AbjadPlugins.Selected, which the form loads on open and updates on each committed choice. When
 * nothing matches, the user may add the word to the dictionary file and leave an encoded note.
 */
using Abjad4.Quran;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using CommonUtil;
using Interfaces;
using System.IO;

namespace Abjad4.Abjad
{
    public partial class DicSearchForm : Form
    {
        public DicSearchForm()
        {
            InitializeComponent();
        }

        private void DicSearchForm_Load(object sender, EventArgs e)
        {
            cmdDefinition.DataSource = Data.Abjad;
            // Restores the last committed choice, so the form reopens on the same calculation
            // method.
            cmdDefinition.SelectedItem = AbjadPlugins.Selected;

            if (Data.Words == null)
            {
                // The click handler reads Data.Words, so search stays off when no word list is
                // loaded.
                cmdSearch.Enabled = false;
            }
        }

        private void cmdSearch_Click(object sender, EventArgs e)
        {
            long intValue = 0, number;
            bool blnKalameh = false;
            string Word = "", Ader = "";
            StringBuilder strbResult = new StringBuilder();
            Word = txtWord.Text.Trim();

            if (string.IsNullOrEmpty(Word))
                return;

            Word = CommonUtil.Data.DBConvert(Word);
            // The prefix is checked on the raw box text, but the two characters are cut from the
            // converted word; in this mode words are matched by C against the length of Ader.
            if (txtWord.Text.Length >= 2 && txtWord.Text.Substring(0, 2) == "ک(")
            {
                blnKalameh = true;
                Word = Word.Substring(2);
            }
            if (string.IsNullOrEmpty(Word))
                return;

            WaitForm oWaitForm = AbjadForm.CreateWaitForm();
            oWaitForm.Show(this);
            oWaitForm.Refresh();

            Ader = WordHelper.RemoveSigns(Word);

            intValue = (cmdDefinition.SelectedItem as AbjadPlugins).Method.WordToValue(Ader);
            txtJomle.Text = "";
            List<WordDic> words;
            if (blnKalameh)
                words = Data.Words.Where(x => x.C == Ader.Length).OrderBy(x => x.Word).ToList();
            else
                words = Data.Words.Where(x => x.Word.Contains(Ader)).OrderBy(x => x.Word).ToList();

            foreach (WordDic w in words)
            {
                strbResult.AppendLine(w.Word);
            }

            txtJomle.Text = strbResult.ToString();
            txtResult.Text = "";
            strbResult.Clear();

            // SelectedIndex lines up with Data.Abjad because that same list is the combo's
            // DataSource.
            var plugin = Data.Abjad[cmdDefinition.SelectedIndex];
            var values = plugin.Data;
            number = 0;

            // A value of zero falls back to reading Ader as a number: with value 0 and Ader "786",
            // intValue and number both become 786.
            if (intValue == 0)
            {
                if (long.TryParse(Ader, out number))
                {
                    intValue = number;
                }
            }

            if (intValue > 0 && values != null)
            {
                strbResult.AppendLine(intValue.ToString());
                // Entries of the word's value are picked; their IDs then select dictionary words.
                var ids = values.Where(x => x.Ader == intValue.ToString()).OrderBy(x => x.ID).Select(x => x.ID).ToArray();
                var valueWords = Data.Words.Where(x => ids.Contains(x.ID)).OrderBy(x => x.Word).ToArray();
                for (int i = 0; i < valueWords.Length; i++)
                {
                    strbResult.AppendLine(valueWords[i].Word);
                }
            }
            txtResult.Text = strbResult.ToString();
            oWaitForm.Close();

            // The save prompt appears only when no dictionary word matched and the input did not
            // parse as a number.
            if (string.IsNullOrEmpty(txtJomle.Text) && number == 0)
            {
                var question = CommonForms.CreateQuestionForm();
                question.LanguageID = 2;
                question.MessageBoxButtons = MessageBoxButtons.YesNo;
                if (question.ShowDialog() == DialogResult.Yes)
                {
                    // FileMode.Create replaces any earlier note, so only the latest word is kept.
                    FileStream fs = new FileStream(Path.Combine(Application.UserAppDataPath, "ContactAdmin1.dll")
                            , FileMode.Create, FileAccess.Write);
                    byte[] arrData = Encoding.Unicode.GetBytes(Tools.Crypt(Word, "k"));
                    fs.Write(arrData, 0, arrData.Length);
                    fs.Close();

                    // The new ID is the last entry's ID plus one, so a last ID of 5000 gives 5001.
                    Data.Words.Add(new WordDic(Data.Words[Data.Words.Count - 1].ID + 1, Ader, Ader.Length));
                    CommonUtil.Data.SaveFile(Data.Words, Path.Combine(AbjadPlugins.DataPath, Data.WordsFile));
                }
            }
        }

        private void txtWord_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && cmdSearch.Enabled)
            {
                e.Handled = true;
                // Enter reuses the full click path, and like the button it is off without a word list.
                cmdSearch_Click(null, EventArgs.Empty);
            }
        }

        private void cmdDefinition_SelectionChangeCommitted(object sender, EventArgs e)
        {
            AbjadPlugins.Selected = cmdDefinition.SelectedItem as AbjadPlugins;
        }
    }
}
