/*
 * Runs an abjad calculator that keeps a running total, a pending operation and the current input's
 * value. Typed or clipboard text goes through Calculate, which takes a plain number as is or
 * converts a word with the selected plugin. Any change to the total or the operation redraws the
 * live preview through CalcLog. An operation button or key first commits the pending operation
 * against the current input in ApplyAmal, which logs a row in lstReport, and only then records the
 * new operation. Double-clicking a logged row rolls the state back to just before that row.
 */
using Interfaces;
using Calvotra.Win.CommonLibrary;
using System;
using System.Windows.Forms;
using CommonUtil;
using App;
using Keys = Abjad4.Language.Keys;

namespace Abjad4.Abjad
{
    public partial class AbjadForm : Form
    {
        #region زمینه‌ها
        /// <summary>
        /// Running total that committed steps build on; assign it through AvalAdad so the preview
        /// refreshes.
        /// </summary>
        private double _avalAdad;
        /// <summary>
        /// Numeric value of the current input, set by Calculate from txtVorudi and read by
        /// CalcByCurrentAmal.
        /// </summary>
        private double _avalVorudi;
        /// <summary>
        /// Pending operation, applied on the next commit; it starts as addition, so the first
        /// commit adds the input to zero.
        /// </summary>
        private string _amal = Keys.Jame;
        /// <summary>
        /// Last clipboard text seen, so the timer reacts only when it changes.
        /// </summary>
        private string _clipBoard = "";
        #endregion زمینه‌ها

        public AbjadForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Setting the total here, or the operation below, also redraws txtHesab, so callers never
        /// need to call CalcLog themselves.
        /// </summary>
        private double AvalAdad
        {
            get { return _avalAdad; }
            set
            {
                _avalAdad = value;
                CalcLog();
            }
        }

        private string Amal
        {
            get { return _amal; }
            set
            {
                _amal = value;
                CalcLog();
            }
        }

        #region خوردکارهای ابزاری
        /// <summary>
        /// Flush resets the state and the history; writing "0" afterward passes through
        /// TextChanged, so Calculate parses it and the input starts at zero.
        /// </summary>
        private void frmAbjad_Load(object sender, EventArgs e)
        {
            cmbAbjad.DataSource = Data.Abjad;
            cmbAbjad.SelectedItem = AbjadPlugins.Selected;
            Flush();
            txtVorudi.Text = "0";
        }
        /// <summary>
        /// Wired to the input box's KeyPress. Operator keys act like their buttons and are kept out
        /// of the text, while other keys reach the default case and are typed normally.
        /// </summary>
        private void frmAbjad_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
            switch (e.KeyChar)
            {
                case '-':
                    {
                        btnMenha_Click(null, null);
                        break;
                    }
                case '/':
                    {
                        btnTaghsim_Click(null, null);
                        break;
                    }
                case '*':
                    {
                        btnZarb_Click(null, null);
                        break;
                    }
                case '+':
                    {
                        btnJame_Click(null, null);
                        break;
                    }
                case '%':
                    {
                        btnMothal_Click(null, null);
                        break;
                    }
                case (char)System.Windows.Forms.Keys.Back:
                    {
                        // The first Backspace wipes the whole input; a Backspace on an already
                        // empty box also clears the total and the history.
                        if (!string.IsNullOrEmpty(txtVorudi.Text))
                        {
                            txtVorudi.Text = "";
                        }
                        else
                        {
                            btnClear_Click(null, null);
                        }
                        break;
                    }
                // Enter commits the pending operation without choosing a new one. With a total of
                // 8, Zarb pending and input 2, the total becomes 16.
                case (char)System.Windows.Forms.Keys.Enter:
                    {
                        ApplyAmal();
                        break;
                    }
                default:
                    {
                        e.Handled = false;
                        break;
                    }
            }
        }
        private void txtVorudi_TextChanged(object sender, EventArgs e)
        {
            Calculate();
        }
        /// <summary>
        /// Text that parses as a number is used as is, so "12" stays 12. Anything else is treated
        /// as a word and valued by the chosen plugin, after WordHelper.ConvertWord when that option
        /// is checked. With no plugin selected it returns early and keeps the previous value.
        /// </summary>
        private void Calculate()
        {
            if (cmbAbjad.SelectedValue == null) return;
            if (!double.TryParse(txtVorudi.Text, out _avalVorudi))
            {
                IAbjad method = PluginLookup.Find(cmbAbjad.SelectedValue).Method;
                string word = txtVorudi.Text;
                if (chkHejayiTabdilKon.Checked)
                {
                    word = WordHelper.ConvertWord(word);
                }
                _avalVorudi = method.WordToValue(word);
            }
            txtKhorooji.Text = _avalVorudi.ToString("N0");
            CalcLog();
        }
        /// <summary>
        /// Clearing txtVorudi also reruns Calculate through TextChanged.
        /// </summary>
        private void Flush()
        {
            AvalAdad = 0;
            _avalVorudi = 0;
            Amal = Keys.Jame;
            lstReport.Items.Clear();
            txtVorudi.Text = "";
            CalcLog();
        }
        private void CalcLog()
        {
            // Shows the pending operation and what committing now would give, without changing the
            // total.
            txtHesab.Text = string.Concat(Amal, Keys.Null, CalcByCurrentAmal().ToString("N0"));
        }
        /// <summary>
        /// Runs on any selection change, programmatic ones included, so the tooltip and the input's
        /// value follow the active plugin.
        /// </summary>
        private void cmbAbjad_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbAbjad.SelectedValue == null) return;
            IAbjad abjadMethod = PluginLookup.Find(cmbAbjad.SelectedValue).Method;
            toolTip.SetToolTip(cmbAbjad, abjadMethod.Help());
            Calculate();
        }
        #region تولید عدد
        private void btnClear_Click(object sender, EventArgs e)
        {
            Flush();
        }
        /// <summary>
        /// Jazr ignores the input, and an unrecognised operation yields 0. With a total of 17 and
        /// an input of 5, the operations in order give 22, 12, 85, 3.4, 2 and 1419857.
        /// </summary>
        double CalcByCurrentAmal()
        {
            double retVal = 0;
            switch (Amal)
            {
                default:
                    {
                        break;
                    }
                case Keys.Jame:
                    {
                        retVal = AvalAdad + _avalVorudi;
                        break;
                    }
                case Keys.Menha:
                    {
                        retVal = AvalAdad - _avalVorudi;
                        break;
                    }
                case Keys.Zarb:
                    {
                        retVal = AvalAdad * _avalVorudi;
                        break;
                    }
                case Keys.Taghsim:
                    {
                        retVal = AvalAdad / _avalVorudi;
                        break;
                    }
                case Keys.Mothal:
                    {
                        retVal = AvalAdad % _avalVorudi;
                        break;
                    }
                case Keys.SarHadd:
                    {
                        retVal = Math.Pow(AvalAdad, _avalVorudi);
                        break;
                    }
                case Keys.Jazr:
                    {
                        retVal = Math.Sqrt(AvalAdad);
                        break;
                    }
            }
            return retVal;
        }

        /// <summary>
        /// A zero input is committed only for Jazr; otherwise the total and history stay unchanged.
        /// The result becomes the new total, and a row logs the operation, the input's value, the
        /// new total, the raw input text and the plugin name, which rollback reads by column
        /// position, except the total, which it reads from the row's Tag.
        /// </summary>
        private void ApplyAmal()
        {
            if (_avalVorudi == 0)
            {
                if (Amal != Keys.Jazr) return;
            }
            AvalAdad = CalcByCurrentAmal();
            ListViewItem vorood = lstReport.Items.Add(Amal);
            vorood.SubItems.Add(txtKhorooji.Text);
            vorood.SubItems.Add(AvalAdad.ToString("N0"));
            // The shown total is rounded; the row keeps the exact one for rollback.
            vorood.Tag = AvalAdad;
            vorood.SubItems.Add(txtVorudi.Text);
            vorood.SubItems.Add(PluginLookup.Find(cmbAbjad.SelectedValue).Name);
            vorood.EnsureVisible();
            // Clearing the input reruns Calculate through TextChanged before the preview is
            // redrawn.
            txtVorudi.Text = "";
            CalcLog();
        }

        /// <summary>
        /// Each operator button commits what is pending and then records itself, so it acts on the
        /// next input. Typing 5 and pressing + gives 0+5=5; typing 3 and pressing * then gives
        /// 5+3=8 and leaves Zarb pending.
        /// </summary>
        private void btnMenha_Click(object sender, EventArgs e)
        {
            Calculate();
            ApplyAmal();
            Amal = Keys.Menha;
            txtVorudi.Focus();
        }

        private void btnJame_Click(object sender, EventArgs e)
        {
            Calculate();
            ApplyAmal();
            Amal = Keys.Jame;
            txtVorudi.Focus();
        }

        private void btnZarb_Click(object sender, EventArgs e)
        {
            Calculate();
            ApplyAmal();
            Amal = Keys.Zarb;
            txtVorudi.Focus();
        }

        /// <summary>
        /// Square root takes no operand. After the pending step is committed, "0" is written so
        /// Calculate sets the input to zero, the Jazr exception in ApplyAmal lets the commit
        /// through, and addition becomes pending again. A total of 16 becomes 4.
        /// </summary>
        private void btnJazr_Click(object sender, EventArgs e)
        {
            Calculate();
            ApplyAmal();
            Amal = Keys.Jazr;
            txtVorudi.Text = "0";
            ApplyAmal();
            Amal = Keys.Jame;
            txtVorudi.Focus();
        }
        private void btnTaghsim_Click(object sender, EventArgs e)
        {
            Calculate();
            ApplyAmal();
            Amal = Keys.Taghsim;
            txtVorudi.Focus();
        }

        /// <summary>
        /// Sets up a remainder of the total by the next input; 17 and 5 give 2.
        /// </summary>
        private void btnMothal_Click(object sender, EventArgs e)
        {
            Calculate();
            ApplyAmal();
            Amal = Keys.Mothal;
            txtVorudi.Focus();
        }

        /// <summary>
        /// Sets up raising the total to the next input's power; 2 and 10 give 1024.
        /// </summary>
        private void btnSarHaddeAsli_Click(object sender, EventArgs e)
        {
            Calculate();
            ApplyAmal();
            Amal = Keys.SarHadd;
            txtVorudi.Focus();
        }

        /// <summary>
        /// Wired to a double-click on the history list. The total comes from the previous row's
        /// result column, or 0 for the first row, and the selected row's operation and raw input
        /// become pending again.
        /// </summary>
        private void btnHazfGozaresh_Click(object sender, EventArgs e)
        {
            if (lstReport.SelectedItems.Count == 0) return;
            if (lstReport.SelectedItems[0].Index < 0) return;
            int selVoroodi = lstReport.SelectedItems[0].Index;
            if (selVoroodi > 0)
            {
                AvalAdad = (double)lstReport.Items[selVoroodi - 1].Tag;
            }
            else
            {
                AvalAdad = 0;
            }
            Amal = lstReport.Items[selVoroodi].SubItems[0].Text;
            // Setting the text reruns Calculate, so the restored input is revalued with the
            // current plugin.
            txtVorudi.Text = lstReport.Items[selVoroodi].SubItems[3].Text;
            lstReport.Items.RemoveAt(selVoroodi);
            // Walks backward from the end so each removal leaves the indexes of the rows still to
            // remove unchanged.
            for (int i = lstReport.Items.Count - 1; i >= selVoroodi; i--)
            {
                lstReport.Items.RemoveAt(i);
            }
        }
        #endregion تولید عدد
        #endregion زیربخش خوردکارهای ابزاری
        #region خوردکارها

        /// <summary>
        /// The clipboard's current text counts as already seen, so only text copied after enabling
        /// is picked up.
        /// </summary>
        private void chkMonitor_CheckedChanged(object sender, EventArgs e)
        {
            _clipBoard = Clipboard.GetText().Trim();
            timClipBoard.Enabled = chkMonitor.Checked;
        }
        private void timClipBoard_Tick(object sender, EventArgs e)
        {
            string myText = Clipboard.GetText().Trim();
            // Compared case-insensitively, so a new copy that differs only in case is ignored.
            if (String.Compare(myText, _clipBoard, true) != 0)
            {
                _clipBoard = myText;
                // Goes through TextChanged, so the copied word is valued at once.
                txtVorudi.Text = myText;
                // The containing form is restored if minimized, then activated and brought to the
                // front so the result is visible.
                if (ParentForm.WindowState != FormWindowState.Minimized)
                {
                    ParentForm.Activate();
                    ParentForm.BringToFront();
                }
                else
                {
                    ParentForm.WindowState = FormWindowState.Normal;
                    ParentForm.Activate();
                    ParentForm.BringToFront();
                }
                txtVorudi.Focus();
            }
        }
        /// <summary>
        /// Recomputes so the input's value reflects the conversion option straight away.
        /// </summary>
        private void chkHejayiTabdilKon_CheckStateChanged(object sender, EventArgs e)
        {
            Calculate();
        }
        /// <summary>
        /// Fires only for user choices, so only those become the stored selection that
        /// frmAbjad_Load selects.
        /// </summary>
        private void cmbAbjad_SelectionChangeCommitted(object sender, EventArgs e)
        {
            AbjadPlugins.Selected = PluginLookup.Find(cmbAbjad.SelectedItem);
        }
        #endregion خوردکارها
    }
}
