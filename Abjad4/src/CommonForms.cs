using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Abjad4
{
    /// <summary>
    /// The dialogs the host's screens share.
    /// </summary>
    public static class CommonForms
    {
        /// <summary>
        /// The dialog asking whether to add a word the dictionary lacks.
        /// </summary>
        public static QuestionForm CreateQuestionForm()
        {
            return new QuestionForm();
        }
    }

    /// <summary>
    /// Asks its question in the language of LanguageID (2 Persian, else English) with the buttons
    /// of MessageBoxButtons; ShowDialog returns the answer.
    /// </summary>
    public class QuestionForm : Form
    {
        static readonly Dictionary<DialogResult, string> Persian = new Dictionary<DialogResult, string>
        {
            { DialogResult.Yes, "بله" }, { DialogResult.No, "خیر" }, { DialogResult.OK, "تأیید" }, { DialogResult.Cancel, "انصراف" }
        };

        public int LanguageID { get; set; }
        public MessageBoxButtons MessageBoxButtons { get; set; }

        public QuestionForm()
        {
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            ShowInTaskbar = false;
            ClientSize = new Size(340, 110);
        }

        protected override void OnLoad(System.EventArgs e)
        {
            bool persian = LanguageID == 2;
            RightToLeft = persian ? RightToLeft.Yes : RightToLeft.No;
            Text = persian ? "واژه‌نامه" : "Dictionary";
            Controls.Add(new Label
            {
                Text = persian ? "این واژه در واژه‌نامه نیست. افزوده شود؟" : "This word is not in the dictionary. Add it?",
                Location = new Point(12, 12), Size = new Size(316, 50)
            });
            DialogResult[] answers;
            switch (MessageBoxButtons)
            {
                case MessageBoxButtons.YesNo: answers = new[] { DialogResult.Yes, DialogResult.No }; break;
                case MessageBoxButtons.YesNoCancel: answers = new[] { DialogResult.Yes, DialogResult.No, DialogResult.Cancel }; break;
                case MessageBoxButtons.OKCancel: answers = new[] { DialogResult.OK, DialogResult.Cancel }; break;
                default: answers = new[] { DialogResult.OK }; break;
            }
            for (int i = 0; i < answers.Length; i++)
            {
                Button button = new Button
                {
                    DialogResult = answers[i], Location = new Point(12 + i * 90, 72), Size = new Size(84, 26),
                    Text = persian && Persian.ContainsKey(answers[i]) ? Persian[answers[i]] : answers[i].ToString()
                };
                Controls.Add(button);
                if (i == 0)
                    AcceptButton = button;
            }
            base.OnLoad(e);
        }
    }
}
