using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using Interfaces;
using Xunit;
using static Abjad4.Tests.FormDriver;

namespace Abjad4.Tests
{
    [Collection("Forms")]
    public class WedStatusTests
    {
        // The plug-in as the host joins it: created, handed the methods and settings, its form shown.
        static Form Open()
        {
            var app = FormDriver.Plugin<WedStatus.App>();
            Form form = app.AppForm;
            form.Show();
            return form;
        }


        // Types both names, clicks the button and gives the verdict shown: "exit", "next" or "".
        static string Verdict(Form form, string first, string last)
        {
            Get<TextBox>(form, "first_word").Text = first;
            Get<TextBox>(form, "last_word").Text = last;
            Get<Button>(form, "next").PerformClick();
            bool exit = Get<PictureBox>(form, "picExit").Visible && Get<Label>(form, "l_picExit").Visible;
            bool next = Get<PictureBox>(form, "picNext").Visible && Get<Label>(form, "l_picNext").Visible;
            return exit ? (next ? "both" : "exit") : (next ? "next" : "");
        }

        [Fact]
        public void TwoNamesGiveTheVerdictAndTheButtonWaitsForBoth()
        {
            Form form = Open();
            try
            {
                Button next = Get<Button>(form, "next");
                Assert.False(next.Enabled);
                Assert.Equal("", Verdict(form, "علی", " "));
                Assert.False(next.Enabled);
                // علی 110 + فاطمه 135 = 245 = 17*14 + 7.
                Assert.Equal("next", Verdict(form, "علی", "فاطمه"));
                Assert.True(next.Enabled);
                // علی 110 + زهرا 213 = 323 = 17*19.
                Assert.Equal("exit", Verdict(form, "علی", "زهرا"));
            }
            finally { form.Dispose(); }
        }

        [Fact]
        public void RemainderSixteenIsExitAndItsNeighboursAreNext()
        {
            Form form = Open();
            try
            {
                // 110 + 110 = 220 = 17*12 + 16; 110 + 92 = 202 = 17*11 + 15; 118 + 2 = 120 = 17*7 + 1.
                Assert.Equal("exit", Verdict(form, "علی", "علی"));
                Assert.Equal("next", Verdict(form, "علی", "محمد"));
                Assert.Equal("next", Verdict(form, "حسن", "ب"));
            }
            finally { form.Dispose(); }
        }
    }
}
