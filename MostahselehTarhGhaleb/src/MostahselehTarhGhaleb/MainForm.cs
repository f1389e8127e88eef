/*
 * Form with a find-and-replace panel. Each Replace click edits txtReplaceText and appends the
 * chosen error code plus the result to txtFinalList.
 */
using System;
using System.Windows.Forms;

namespace MostahselehTarhGhaleb
{
    public partial class MainForm : Interfaces.IAppForm 
    {
        public MainForm()
        {
            InitializeComponent();
            this.Text = Properties.AssemblyInfo.Name;
        }

        private void MainForm_FormClosing(object sender ,FormClosingEventArgs e )
        {
            // A user close clears the list and hides the form, so it can be reused. Other close
            // reasons go ahead normally.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                txtFinalList.Text = "";
                e.Cancel = true;
                Hide();
            }
        }
		
		private void MainForm_Load (object sender ,EventArgs e )
		{
			// Moving cmbFrom from -1 to 0 fires cmbFrom_SelectedIndexChanged, which disables the
			// replace options.
			cmbFrom.SelectedIndex = 0;
			cmbFind.SelectedIndex = 0;
			cmbErrorCode.SelectedIndex = 0;
			cmbTo.SelectedIndex = 0;
		}
		
		private void btnSearch_Click (object sender ,EventArgs e )
		{
			txtReplaceText.Text = "";
		}

        private void btnSaveList_Click(object sender, EventArgs e)
        {
			// An empty list leaves the stored FinalList as it was.
			if (!string.IsNullOrEmpty (txtFinalList.Text))
			{
		        Properties.Settings.Default.FinalList = txtFinalList.Text;
			}
        }
		
		private void btnReplace_Click (object sender ,EventArgs e )
		{
			// Entry 0 of cmbFrom turns replacement off.
			if (cmbFrom.SelectedIndex < 1)
			{
				return;
			}
			string text = txtReplaceText.Text;
			int index = text.IndexOf (cmbFrom.Text);
			// Replace-all changes every match; otherwise only the first is changed. For example,
			// "a-b-a" with a→c gives "c-b-c" or "c-b-a".
			if (chkReplaceAll.Checked)
			{
				text = text.Replace (cmbFrom.Text ,cmbTo.Text);
			}
			else if (index > -1)
			{
				text = text.Substring (0 ,index) + cmbTo.Text + text.Substring (index + cmbFrom.Text.Length);
			}
			txtReplaceText.Text = text;
			// Appended even when nothing matched.
			txtFinalList.AppendText (cmbErrorCode.Text + " " + text + Environment.NewLine);
		}
		
		private void cmbFrom_SelectedIndexChanged (object sender,EventArgs e)
		{
			if (cmbErrorCode.SelectedIndex == -1)
			{
				cmbErrorCode.SelectedIndex = 0;
			}
			if (cmbTo.SelectedIndex == -1)
			{
				cmbTo.SelectedIndex = 0;
			}
			cmbErrorCode.Enabled = cmbFrom.SelectedIndex > 0;
			cmbTo.Enabled = cmbFrom.SelectedIndex > 0;
			chkReplaceAll.Enabled = cmbFrom.SelectedIndex > 0;
		}
    }
}
