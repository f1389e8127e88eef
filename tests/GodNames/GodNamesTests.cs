using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Interfaces;
using Xunit;

namespace Abjad4.Tests.GodNames
{
    public class GodNamesTests
    {
        // The plug-in as the host makes it: the three abjad methods and the host's settings handed on.
        static global::GodNames.App NewApp()
        {
            return FormDriver.Plugin<global::GodNames.App>();
        }

        static string[] Lines(string text)
        {
            return text.Split(new[] { "\r\n", "\n" }, System.StringSplitOptions.RemoveEmptyEntries);
        }

        [Fact]
        public void TypedNameGivesItsDivineNamesAndCopies()
        {
            var form = (Form)NewApp().AppForm;
            form.Show();
            try
            {
                var list = (ComboBox)form.Controls["abjadList"];
                // Every method can be chosen, and Gematria is the first choice.
                Assert.Equal(3, list.Items.Count);
                Assert.Equal("Gematria", list.SelectedItem.ToString());
                var progress = form.Controls["progress"];
                bool progressShown = false;
                progress.VisibleChanged += delegate { progressShown |= progress.Visible; };

                form.Controls["inputText"].Text = "علیّ";
                ((CheckBox)form.Controls["RemoveShaddah"]).Checked = true;
                ((Button)form.Controls["calcButton"]).PerformClick();

                // 110: one name has it whole, so no sum of two is given
                Assert.Equal("علی", form.Controls["ResultText"].Text);
                Assert.True(progressShown);
                Assert.False(progress.Visible);

                ((Button)form.Controls["copyButton"]).PerformClick();
                Assert.Equal("علی", Clipboard.GetText());
            }
            finally
            {
                form.Dispose();
            }
        }

        [Fact]
        public void LimitsRuleTheSearch()
        {
            var app = NewApp();
            // حق (108) has two letters: a length limit of 3 leaves it out for sums of longer names
            Assert.Equal("حق", app.GetNameAbjadKabir("حق", 0, 10));
            string[] longer = Lines(app.GetNameAbjadKabir("حق", 3, 10));
            Assert.NotEmpty(longer);
            Assert.Contains("عزیز + وهاب", longer);
            Assert.All(longer, l => Assert.Equal(2, l.Split('+').Length));

            // 27 = 14 + 13 needs two names: one level finds nothing, two find both sums
            Assert.Equal("", app.GetNameAbjadKabir("کز", 0, 1));
            var two = new List<string>(Lines(app.GetNameAbjadKabir("کز", 0, 2)));
            two.Sort();
            Assert.Equal(new[] { "واجد + احد", "وهاب + احد" }, two);

            // 26 = احد twice: with duplicates removed no sum is left
            Assert.Equal("احد + احد", app.GetNameAbjadKabir("کو", 0, 10));
            app.RemoveDuplicate = true;
            try { Assert.Equal("", app.GetNameAbjadKabir("کو", 0, 10)); }
            finally { app.RemoveDuplicate = false; }
        }
    }
}
