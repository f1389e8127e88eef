using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Abjad4.Abjad;
using Interfaces;
using Xunit;
using static Abjad4.Tests.FormDriver;

namespace Abjad4.Tests
{
    /// <summary>
    /// The host's start and its abjad calculator, as the program joins them. Forms share static
    /// state, so these run one at a time.
    /// </summary>
    [Collection("Host")]
    public class HostTests
    {
        static readonly string Folder = AppDomain.CurrentDomain.BaseDirectory;

        [Fact]
        public void StartListsTheMethodsAndOpensTheMainWindowWithItsMenus()
        {
            CommonUtil.Data.SaveFile(new System.Collections.Generic.List<AbjadDic> { new AbjadDic(0, 110) },
                Path.Combine(Folder, "Data", "AbjadKabir.ab"));
            Data.Load(Folder);
            Assert.Equal(Path.Combine(Folder, "Data"), AbjadPlugins.DataPath);
            Assert.Equal(new[] { "AbjadKabir", "AbjadVazie", "DotCounter" }, Data.Abjad.Select(a => a.LibName));
            Assert.Equal("Gematria", Data.Abjad[0].Name);
            Assert.Equal("110", Data.Abjad[0].Data.Single().Ader);
            Assert.Same(Data.Abjad[0], AbjadPlugins.Selected);

            using (MainWindow main = new MainWindow())
            {
                main.Show();
                ToolStripMenuItem tools = (ToolStripMenuItem)main.MainMenuStrip.Items[0];
                ToolStripMenuItem plugins = (ToolStripMenuItem)main.MainMenuStrip.Items[1];
                Assert.Equal(Data.Apps.Select(a => a.Name), plugins.DropDownItems.Cast<ToolStripItem>().Select(i => i.Text));
                tools.DropDownItems[0].PerformClick();
                AbjadForm calc = main.MdiChildren.OfType<AbjadForm>().Single();
                Assert.Same(main, calc.ParentForm);
            }
        }

        static AbjadForm OpenCalculator(MainWindow main)
        {
            Data.Load(Folder);
            main.Show();
            return main.ShowScreen<AbjadForm>();
        }

        [Fact]
        public void CalculatorValuesWordsKeepsTheTotalAndLogsEachStep()
        {
            using (MainWindow main = new MainWindow())
            {
                AbjadForm calc = OpenCalculator(main);
                TextBox input = Get<TextBox>(calc, "txtVorudi");
                TextBox value = Get<TextBox>(calc, "txtKhorooji");
                ComboBox method = Get<ComboBox>(calc, "cmbAbjad");
                ListView log = Get<ListView>(calc, "lstReport");

                input.Text = "علی";
                Assert.Equal("110", value.Text);
                method.SelectedIndex = 1;
                Assert.Equal("38", value.Text);
                method.SelectedIndex = 0;

                Get<Control>(calc, "btnJame").GetType().GetMethod("PerformClick");
                Call(calc, "btnZarb_Click", null, EventArgs.Empty);   // 0 + 110, then ×
                input.Text = "2";
                Call(calc, "btnMenha_Click", null, EventArgs.Empty);  // 110 × 2, then −
                input.Text = "20";
                Call(calc, "btnTaghsim_Click", null, EventArgs.Empty); // 220 − 20, then ÷
                input.Text = "8";
                Call(calc, "btnMothal_Click", null, EventArgs.Empty);  // 200 ÷ 8, then mod
                input.Text = "7";
                Call(calc, "btnSarHaddeAsli_Click", null, EventArgs.Empty); // 25 mod 7, then power
                input.Text = "4";
                Press(calc, "frmAbjad_KeyPress", '\r');                      // 4 ^ 4 = 256
                Call(calc, "btnJazr_Click", null, EventArgs.Empty);   // √256 = 16
                Assert.Equal(new[] { "110", "220", "200", "25", "4", "256", "16" },
                    log.Items.Cast<ListViewItem>().Select(i => i.SubItems[2].Text));
                Assert.Equal("Gematria", log.Items[0].SubItems[4].Text);
                Assert.Equal("علی", log.Items[0].SubItems[3].Text);
            }
        }

        [Fact]
        public void DoubleClickedRowRollsBackToJustBeforeIt()
        {
            using (MainWindow main = new MainWindow())
            {
                AbjadForm calc = OpenCalculator(main);
                TextBox input = Get<TextBox>(calc, "txtVorudi");
                ListView log = Get<ListView>(calc, "lstReport");
                input.Text = "5";
                Call(calc, "btnJame_Click", null, EventArgs.Empty);
                input.Text = "3";
                Call(calc, "btnZarb_Click", null, EventArgs.Empty);
                input.Text = "2";
                Call(calc, "btnJame_Click", null, EventArgs.Empty);
                Assert.Equal("16", log.Items[2].SubItems[2].Text);

                // The last row goes back to its pending step.
                log.Items[2].Selected = true;
                Call(calc, "btnHazfGozaresh_Click", null, EventArgs.Empty);
                Assert.Equal(2, log.Items.Count);
                Assert.Equal("2", input.Text);
                Assert.Contains("16", Get<TextBox>(calc, "txtHesab").Text);

                // The first row rolls back to a total of 0.
                log.Items[0].Selected = true;
                Call(calc, "btnHazfGozaresh_Click", null, EventArgs.Empty);
                Assert.Empty(log.Items);
                Assert.Equal("5", input.Text);
                Assert.EndsWith(" 5", Get<TextBox>(calc, "txtHesab").Text);

                // A rolled-back total keeps its fraction: 7 ÷ 2 is 3.5, shown as 4.
                input.Text = "7";
                Call(calc, "btnTaghsim_Click", null, EventArgs.Empty);
                input.Text = "2";
                Call(calc, "btnZarb_Click", null, EventArgs.Empty);
                input.Text = "2";
                Call(calc, "btnJame_Click", null, EventArgs.Empty);
                log.Items[2].Selected = true;
                Call(calc, "btnHazfGozaresh_Click", null, EventArgs.Empty);
                Assert.EndsWith(" 7", Get<TextBox>(calc, "txtHesab").Text);
            }
        }

        [Fact]
        public void TickedConvertBoxConvertsWithTheUsersList()
        {
            using (MainWindow main = new MainWindow())
            {
                AbjadForm calc = OpenCalculator(main);
                CommonUtil.WordHelper.ConvertList = "ی-ا\nل-\nع";
                try
                {
                    Get<TextBox>(calc, "txtVorudi").Text = "علی";
                    Get<CheckBox>(calc, "chkHejayiTabdilKon").CheckState = CheckState.Checked;
                    Assert.Equal("71", Get<TextBox>(calc, "txtKhorooji").Text);   // "عا"
                    CommonUtil.WordHelper.ConvertList = "";
                    Get<CheckBox>(calc, "chkHejayiTabdilKon").CheckState = CheckState.Unchecked;
                    Get<CheckBox>(calc, "chkHejayiTabdilKon").CheckState = CheckState.Checked;
                    Assert.Equal("110", Get<TextBox>(calc, "txtKhorooji").Text);
                }
                finally
                {
                    CommonUtil.WordHelper.ConvertList = "";
                }
            }
        }
    }
}
