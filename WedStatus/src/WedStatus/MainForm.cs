/*
 * Dialog that reads two texts, passes both to AbjadHelper.SumAbjadKabir, reduces the result modulo
 * 17 and shows either the exit picture or the next picture, each with its label. Any edit to
 * either box hides both pictures again, so a shown result always matches the current texts.
 * Closing by the user clears and hides the form instead of disposing it, keeping the one instance
 * that App holds reusable.
 */
using System;
using System.Windows.Forms;

namespace WedStatus
{
    public partial class MainForm : Interfaces.IAppForm
    {
        Label label1;
        Label label2;
        Label label3;
        TextBox first_word;
        TextBox last_word;
        Button next;
        PictureBox picExit;
        PictureBox picNext;
        Label l_picExit;
        Label l_picNext;
        App app;
        /// <summary>
        /// Static fields, shared by all forms and accessed through App's ConvertList, Tashdid and
        /// RemoveDuplicate properties.
        /// </summary>
        public static string convertList;
        public static bool tashdid;
        public static bool removeDuplicate;

        public bool NeedDictionary
        {
            get { return false; }
        }

        public void SetApp(App app)
        {
            this.app = app;
        }

        public MainForm()
        {
            InitializeComponent();
            this.Text = StringResources.Name;
            this.label1.Text = StringResources.AppMessage;
            // Run once at start so the button begins disabled while both boxes are empty.
            words_TextChanged(this, EventArgs.Empty);
        }

        private void words_TextChanged(object sender, EventArgs e)
        {
            next.Enabled = TextBoxHelper.HasText(TextBoxHelper.GetText(first_word).Trim()) && TextBoxHelper.HasText(TextBoxHelper.GetText(last_word).Trim());
            this.picExit.Visible = false;
            l_picExit.Visible = false;
            picNext.Visible = false;
            l_picNext.Visible = false;
        }


        private void next_Click(object sender, EventArgs e)
        {
            long sum = AbjadHelper.SumAbjadKabir(TextBoxHelper.GetText(first_word), TextBoxHelper.GetText(last_word));
            // For example, sum 33 gives 16 and shows exit, while 35 gives 1 and shows next; a
            // negative sum keeps its sign under C# %.
            sum = sum % 17;
            if ((sum == 0) || (sum == 16))
            {
                picExit.Visible = true;
                l_picExit.Visible = true;
            }
            else
            {
                picNext.Visible = true;
                l_picNext.Visible = true;
            }
        }

        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a user close is intercepted; other close reasons proceed normally.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                this.first_word.Text = "";
                this.last_word.Text = "";
                // Cancelling and hiding keeps this instance alive for later showings.
                e.Cancel = true;
                this.Hide();
            }
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            first_word.Focus();
        }
    }
}
