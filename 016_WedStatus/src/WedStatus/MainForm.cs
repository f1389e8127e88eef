using System;
using System.Windows.Forms;
using tools;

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
        public static string values;
        public static bool tashdid;
        public static bool duplicate;

        public bool NeedDictionary
        {
            get { return false; }
        }

        public void Setapp(App app)
        {
            this.app = app;
        }

        public MainForm()
        {
            InitializeComponent();
            this.Text = StringResources.Name;
            this.label1.Text = StringResources.AppMessage;
            first_word_TextChanged(this, EventArgs.Empty);
        }

        private void first_word_TextChanged(object sender, EventArgs e)
        {
            Button d = next;
            d.Enabled = tools.fn.haveTextBox(tools.fn.getStrBox(first_word).Trim()) && tools.fn.haveTextBox(tools.fn.getStrBox(last_word).Trim());
            this.picExit.Visible = false;
            l_picExit.Visible = false;
            picNext.Visible = false;
            l_picNext.Visible = false;
        }


        private void number_Click(object sender, EventArgs e)
        {
            long inp = (long)tools.ASM.calcSum_LngVal(tools.fn.getStrBox(first_word), tools.fn.getStrBox(last_word));
            inp = inp % 17;
            if ((inp == 0) || (inp == 16))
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
            if (e.CloseReason == CloseReason.UserClosing)
            {
                this.first_word.Text = "";
                this.last_word.Text = "";
                e.Cancel = true;
                this.Hide();
            }
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            bool focused = first_word.Focus();
        }
    }
}
