using System.Drawing;
using System.Windows.Forms;

namespace Abjad4.Abjad
{
    /// <summary>
    /// A small window shown while a search runs.
    /// </summary>
    public class WaitForm : Form
    {
        public WaitForm()
        {
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            StartPosition = FormStartPosition.CenterParent;
            ShowInTaskbar = false;
            ClientSize = new Size(220, 50);
            RightToLeft = RightToLeft.Yes;
            Controls.Add(new Label { Text = "در حال جستجو…", Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter });
        }
    }

    public partial class AbjadForm
    {
        /// <summary>
        /// The window the host's screens show while they search.
        /// </summary>
        public static WaitForm CreateWaitForm()
        {
            return new WaitForm();
        }
    }
}
