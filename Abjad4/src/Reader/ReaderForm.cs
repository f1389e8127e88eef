/*
 * Hosts the AWebBrowser under a path combo box and an open-file button. Typing a target and
 * pressing Enter, picking one from the list, or choosing a file in the dialog each copies the text
 * into the browser's Address and calls DoRefresh. New entries are also added to the list. In the
 * other direction, the browser's AddressChanged event copies the shown URL back into the box.
 */
using System;
using System.Windows.Forms;
using System.IO;
using App;

namespace Abjad4.Reader
{
    public partial class ReaderForm : Form
    {
        public ReaderForm()
        {
            InitializeComponent();
        }

        #region Event handlers

        private void btnOpen_Click(object sender, EventArgs e)
        {
            string filePath = cbbPath.Text.Trim();
            if (filePath.StartsWith("file:///"))
            {
                filePath = filePath.Replace("file:///", "");
                filePath = filePath.Replace("/", "\\");
            }
            // Text that Path cannot parse makes it throw; the catch then leaves the dialog's
            // previous folder and file name unchanged.
            try
            {
                if ((!String.IsNullOrEmpty(filePath)))
                {
                    dlgOpenFile.InitialDirectory = Path.GetDirectoryName(filePath);
                    dlgOpenFile.FileName = Path.GetFileName(filePath);
                }
            }
            catch (Exception )
            {
            }

            // Show file chooser dialog
            if (dlgOpenFile.ShowDialog() == DialogResult.OK)
            {
                // Show selected file in address bar
                cbbPath.Text = dlgOpenFile.FileName;

                if (!cbbPath.Items.Contains(cbbPath.Text))
                    cbbPath.Items.Add(cbbPath.Text);

                // Navigate to local file
                wbBrowsr.Address = cbbPath.Text.Trim();
                wbBrowsr.DoRefresh();
            }
        }

        private void wbBrowsr_AddressChanged(object sender, EventArgs e)
        {
            // Mirrors the browser's current address into the box after each navigation.
            cbbPath.Text = wbBrowsr.Address;
        }

        private void cbbPath_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // With Ctrl held, the text is first rewritten by TextFormatter.Modify, and only
                // then stored and opened.
                if (e.Control)
                    cbbPath.Text = TextFormatter.Modify(UnicodeChar.Alif_Wasla, cbbPath.Text, Letters.Page);
                if (!cbbPath.Items.Contains(cbbPath.Text))
                    cbbPath.Items.Add(cbbPath.Text);
                wbBrowsr.Address = cbbPath.Text.Trim();
                wbBrowsr.DoRefresh();
            }
        }


        /// <summary>
        /// Choosing an item from the list opens it at once.
        /// </summary>
        private void cbbPath_SelectedIndexChanged(object sender, EventArgs e)
        {
            wbBrowsr.Address = cbbPath.Text.Trim();
            wbBrowsr.DoRefresh();
        }

        #endregion
    }
}
