/*
 * Wraps a WebBrowser control with back, forward, home and refresh buttons, a progress bar, and a
 * strip that shows the numerology value of the text selected in the page. A timer polls the page
 * selection through the MSHTML document interface and passes new text to WordUnderCursor. That
 * setter computes and displays the total using the plugin chosen in the combo box, and first
 * converts the spelling when the traditional box is checked. Each navigation copies the browser's
 * URL into Address and raises AddressChanged so a host can mirror it. The resize handler lays out
 * every child by hand and mirrors the positions for right-to-left.
 */
using System;
using System.Windows.Forms;
using CommonUtil;
using System.Drawing;
using MSHTML;
using Interfaces;
using App;

namespace Abjad4.Reader
{
    public partial class AWebBrowser : UserControl
    {

        private string _HomePage;
        private string _Address;
        private string _Html;
        private bool _HideNavigation;

        private string _WordUnderCursor = "";

        public AWebBrowser()
        {
            InitializeComponent();

            // Default target for the Home button; a host can overwrite it after construction, as
            // the reader form's designer does.
            HomePage = "about:blank";

            // The combo starts on AbjadPlugins.Selected, the shared selection that
            // cbbAbjad_SelectionChangeCommitted writes back to.
            cbbAbjad.DataSource = Data.Abjad;
            cbbAbjad.SelectedItem = AbjadPlugins.Selected;
        }

        /// <summary>
        /// Gets or Sets the Home page
        /// </summary>
        public string HomePage
        {
            get { return _HomePage; }
            set { _HomePage = value; }
        }

        public string HomeUrl { get { return HomePage; } set { HomePage = value; } }
        public string DocumentText { get { return Html; } set { wbPage.DocumentText = Html = value; } }
        public bool ScriptErrorsSuppressed { get { return wbPage.ScriptErrorsSuppressed; } set { wbPage.ScriptErrorsSuppressed = value; } }
        public string CssText { get; set; }

        /// <summary>
        /// Gets the word under evaluation; setting it shows its value.
        /// </summary>
        private string WordUnderCursor
        {
            get { return _WordUnderCursor; }
            set
            {
                _WordUnderCursor = value;
                try
                {
                    // The conversion runs before evaluation, so the total reflects the converted
                    // spelling rather than the raw selection.
                    if (chkTraditional.Checked)
                        value = WordHelper.ConvertWord(value);

                    // PluginLookup maps the selected combo item to a plugin whose Method turns the
                    // word into a number; N0 formats it with group separators and no decimals, so
                    // 1234 shows as 1,234 in an English culture.
                    this.lblTotal.Text = string.Format(Strings.JummalValue,
                        PluginLookup.Find(cbbAbjad.SelectedItem).Method.WordToValue(value).ToString("N0")
                        );
                }
                catch (Exception)
                {
                    // Any failure in conversion, lookup or evaluation, such as no scheme being
                    // selected, leaves the label showing the format with an empty value instead of
                    // propagating.
                    this.lblTotal.Text = string.Format(Strings.JummalValue, "");
                }
            }
        }

        /// <summary>
        /// Gets or Sets the Address(Url).
        /// </summary>
        public string Address
        {
            get { return _Address; }
            set { _Address = value; }
        }

        /// <summary>
        /// Gets or Sets The Html
        /// </summary>
        public string Html
        {
            get { return _Html; }
            set { _Html = value; }
        }

        /// <summary>
        /// Gets or Set if the Navigation controls are hidden
        /// </summary>
        public bool HideNavigation
        {
            get { return _HideNavigation; }
            set { _HideNavigation = value; }
        }

        /// <summary>
        /// Fires when the Address is changed
        /// </summary>
        public event EventHandler AddressChanged;

        #region Event handlers

        private void AWebBrowser_Load(object sender, EventArgs e)
        {
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            wbPage.GoBack();
        }

        private void btnForward_Click(object sender, EventArgs e)
        {
            wbPage.GoForward();
        }

        private void btnHome_Click(object sender, EventArgs e)
        {
            wbPage.Navigate(this.HomePage);
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            DoRefresh();
        }

        /// <summary>
        /// Reloads the current page.
        /// </summary>
        public void DoRefresh()
        {
            // Html takes precedence over Address: when Html is empty the control browses to
            // Address, otherwise the browser shows the stored markup again once its blank page
            // is ready.
            if (String.IsNullOrEmpty(Html))
                wbPage.Navigate(Address.Trim());
            else
                wbPage.DocumentText = Html;
        }

        private void wbPage_Navigated(object sender, WebBrowserNavigatedEventArgs e)
        {
            // Keeps Address in step with the page actually shown, including after link clicks and
            // back or forward, so DoRefresh reloads the current page.
            Address = wbPage.Url.ToString();
            // Raised with the browser as sender; the reader form uses it to copy the address into
            // its path box.
            if (AddressChanged != null)
                AddressChanged(sender, e);
        }

        private void cbbAbjad_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Assigning through the setter redraws the total label for the newly selected scheme,
            // here with an empty word.
            WordUnderCursor = "";
        }

        /// <summary>
        /// Returns the page's selected text, or an empty string when there is no document, the
        /// selection type is anything other than text, or any COM call throws.
        /// </summary>
        private string GetWordToEvaluate()
        {
            string RetVal = "";

            try
            {
                if (wbPage.Document != null)
                {
                    IHTMLDocument2 doc = wbPage.Document.DomDocument as IHTMLDocument2;

                    if (doc != null)
                    {
                        if (doc.selection != null)
                        {
                            // The type is compared in lower case, and only text selections are
                            // read through a text range.
                            if (doc.selection.type.ToLower() == "text")
                            {
                                IHTMLTxtRange txtRange = doc.selection.createRange() as IHTMLTxtRange;
                                if (txtRange != null)
                                {
                                    if (txtRange.text != null)
                                    {
                                        RetVal = txtRange.text;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
            return RetVal;
        }

        /// <summary>
        /// Polls the selection on every tick and assigns WordUnderCursor only when the text differs
        /// from what its getter returns.
        /// </summary>
        private void tmrEval_Tick(object sender, EventArgs e)
        {
            string word = GetWordToEvaluate();

            // string.Compare here is culture-sensitive, so strings that are equal under the
            // current culture count as unchanged.
            if (string.Compare(word, WordUnderCursor) != 0)
            {
                WordUnderCursor = word;
            }
        }

        /// <summary>
        /// The maximum is reset on every event from the event's own MaximumProgress, and the
        /// minimum is pinned at 0.
        /// </summary>
        private void wbPage_ProgressChanged(object sender, WebBrowserProgressChangedEventArgs e)
        {
            this.pgbNavigationStatus.Minimum = 0;
            this.pgbNavigationStatus.Maximum = (int)e.MaximumProgress;

            // Clamps the value into [0, Maximum]: with MaximumProgress 100, a current progress of
            // 150 shows 100, and a current progress of 0 or -1 shows 0.
            if (e.CurrentProgress > e.MaximumProgress)
                //to avoid the ArgumentOutOfRange exception if the current progress goes beyond the maximum progress.
                this.pgbNavigationStatus.Value = this.pgbNavigationStatus.Maximum;
            else if (e.CurrentProgress > 0)
                this.pgbNavigationStatus.Value = (int)e.CurrentProgress;
            else
                this.pgbNavigationStatus.Value = 0;
        }

        #endregion

        #region Resize & Layout events

        /// <summary>
        /// Lays out a navigation row at the top, the scheme row below it, and the browser in the
        /// rest; in design mode the navigation row is hidden and Vertical stays 0, so the scheme
        /// row moves to the top.
        /// </summary>
        private void AWebBrowser_Resize(object sender, EventArgs e)
        {
            int Vertical = 0;

            if (Runtime.IsDesignMode(this))
            {
                //don't show the NavBar
                this.btnBack.Visible = false;
                this.btnForward.Visible = false;
                this.btnHome.Visible = false;
                this.btnRefresh.Visible = false;
                this.pgbNavigationStatus.Visible = false;
            }
            else
            {
                // In right-to-left mode the buttons run leftward from the right edge with 5-pixel
                // gaps and the bar fills the space left of them; the other branch is the mirror
                // image.
                if (this.RightToLeft == RightToLeft.Yes)
                {

                    btnBack.Left = Width - btnBack.Width - 5;
                    btnForward.Left = this.btnBack.Left - btnForward.Width - 5;
                    btnHome.Left = btnForward.Left - btnHome.Width - 5;
                    btnRefresh.Left = btnHome.Left - btnRefresh.Width - 5;
                    pgbNavigationStatus.Left = 5;
                    pgbNavigationStatus.Width = btnRefresh.Left - pgbNavigationStatus.Left - 5;

                }
                else
                {
                    btnBack.Left = 5;
                    btnForward.Left = this.btnBack.Left + btnBack.Width + 5;
                    btnHome.Left = btnForward.Left + btnForward.Width + 5;
                    btnRefresh.Left = btnHome.Left + btnHome.Width + 5;
                    pgbNavigationStatus.Left = btnRefresh.Left + btnRefresh.Width + 5;
                    pgbNavigationStatus.Width = Width - pgbNavigationStatus.Left - 5;
                }

                // Centres the bar vertically on the button row.
                pgbNavigationStatus.Top = btnBack.Top + (btnBack.Height - pgbNavigationStatus.Height) / 2;

                Vertical = btnBack.Top + btnBack.Height + 5;
            }

            cbbAbjad.Top = Vertical;
            lblAbjadName.Top = Vertical;
            lblAbjadName.Height = cbbAbjad.Height;
            // Label widths come from measuring the label's text in the control's font plus
            // padding, so text measuring 70 pixels gives a 100-pixel label.
            using (Graphics g = Graphics.FromHwndInternal(this.Handle))
            {
                lblAbjadName.Width = (int)g.MeasureString(lblAbjadName.Text, this.Font).Width + 30;

                chkTraditional.Top = Vertical;
                chkTraditional.Height = cbbAbjad.Height;
                chkTraditional.Width = (int)g.MeasureString(chkTraditional.Text, this.Font).Width + 15;
            }

            lblTotal.Top = lblAbjadName.Top;
            lblTotal.Height = cbbAbjad.Height;
            lblTotal.Width = 10;

            // The combo takes the width between the name label and the checkbox. For example,
            // left-to-right with Width 600, a 100-pixel name label and an 80-pixel checkbox: total
            // at 585, checkbox at 500, combo at 115 with width 380.
            if (this.RightToLeft == RightToLeft.Yes)
            {
                lblAbjadName.Left = Width - lblAbjadName.Width - 10;

                lblTotal.Left = 5;
                chkTraditional.Left = lblTotal.Left + lblTotal.Width + 5;

                cbbAbjad.Left = chkTraditional.Left + chkTraditional.Width + 5;
                cbbAbjad.Width = lblAbjadName.Left - cbbAbjad.Left - 5;
            }
            else
            {
                lblAbjadName.Left = 10;

                lblTotal.Left = Width - lblTotal.Width - 5;
                chkTraditional.Left = lblTotal.Left - chkTraditional.Width - 5;

                cbbAbjad.Left = lblAbjadName.Left + lblAbjadName.Width + 5;
                cbbAbjad.Width = chkTraditional.Left - cbbAbjad.Left - 5;
            }

            // The browser fills everything below the scheme row.
            wbPage.Left = 5;
            wbPage.Top = cbbAbjad.Top + cbbAbjad.Height + 5;
            wbPage.Width = Width;
            wbPage.Height = Height - wbPage.Top;
        }

        /// <summary>
        /// Only user-committed choices update the shared selection; setting SelectedItem in code,
        /// as the constructor does, raises SelectedIndexChanged but not this event.
        /// </summary>
        private void cbbAbjad_SelectionChangeCommitted(object sender, EventArgs e)
        {
            AbjadPlugins.Selected = PluginLookup.Find(cbbAbjad.SelectedItem);
        }

        #endregion

    }
}
