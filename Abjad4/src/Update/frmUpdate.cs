using System;
using System.Drawing;
using System.Windows.Forms;

namespace Abjad4
{
    /// <summary>
    /// Shows the pending update's files, fetches them from the service once the user has asked
    /// for it (UpdateApp.DontDownload cleared) and applies them.
    /// </summary>
    public class frmUpdate : Form
    {
        static frmUpdate defaultInstance;

        /// <summary>
        /// The shared instance, made anew once closed.
        /// </summary>
        public static frmUpdate Default
        {
            get
            {
                if (defaultInstance == null || defaultInstance.IsDisposed)
                    defaultInstance = new frmUpdate();
                return defaultInstance;
            }
        }

        readonly ListBox lstFiles = new ListBox { Location = new Point(12, 12), Size = new Size(360, 160) };
        readonly ProgressBar progressBar = new ProgressBar { Location = new Point(12, 180), Size = new Size(360, 22) };
        readonly Label lblStatus = new Label { Location = new Point(12, 210), Size = new Size(360, 40) };

        public frmUpdate()
        {
            Text = "به‌روزرسانی";
            RightToLeft = RightToLeft.Yes;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            ClientSize = new Size(384, 260);
            Controls.AddRange(new Control[] { lstFiles, progressBar, lblStatus });
            Shown += (s, e) => Fetch();
        }

        /// <summary>
        /// Lists the pending files; unless DontDownload is set, fetches each, then applies them.
        /// </summary>
        void Fetch()
        {
            lstFiles.Items.Clear();
            foreach (UpdateApp.UpdateFile file in UpdateApp.Files)
                lstFiles.Items.Add(file.Name);
            if (UpdateApp.DontDownload || UpdateApp.Files.Count == 0)
                return;
            progressBar.Maximum = UpdateApp.Files.Count;
            progressBar.Value = 0;
            try
            {
                foreach (UpdateApp.UpdateFile file in UpdateApp.Files.ToArray())
                {
                    lblStatus.Text = file.Name;
                    lblStatus.Refresh();
                    UpdateApp.Download(file);
                    progressBar.Value++;
                }
                UpdateApp.ProcessPendingUpdate();
                lblStatus.Text = "به‌روزرسانی انجام شد؛ برنامه را دوباره باز کنید.";
            }
            catch (Exception ex)
            {
                lblStatus.Text = ex.Message;
            }
            UpdateApp.DontDownload = true;
        }
    }
}
