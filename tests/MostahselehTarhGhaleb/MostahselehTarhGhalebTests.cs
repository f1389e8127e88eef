using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using Interfaces;
using Xunit;
using static Abjad4.Tests.FormDriver;

namespace Abjad4.Tests
{
    [Collection("Forms")]
    public class MostahselehTarhGhalebTests
    {

        [Fact]
        public void ReplacesOnceThenAllAndKeepsTheFinalList()
        {
            var app = FormDriver.Plugin<MostahselehTarhGhaleb.App>();
            Form form = app.AppForm;
            form.Show();
            try
            {
                TextBox text = Get<TextBox>(form, "txtReplaceText");
                ComboBox from = Get<ComboBox>(form, "cmbFrom");
                ComboBox to = Get<ComboBox>(form, "cmbTo");
                Button replace = Get<Button>(form, "btnReplace");

                // With "any text" chosen, the replace group is off and the search clears the text.
                Assert.False(to.Enabled);
                Get<Button>(form, "btnSearch").PerformClick();
                Assert.Equal("", text.Text);

                text.Text = "متن خطا، متن خطا";
                from.SelectedIndex = 2;
                to.SelectedIndex = 1;
                Get<ComboBox>(form, "cmbErrorCode").SelectedIndex = 3;
                Assert.True(to.Enabled);
                replace.PerformClick();
                Assert.Equal("فقط شماره خطا، متن خطا", text.Text);
                text.Text = "متن خطا، متن خطا";
                Get<CheckBox>(form, "chkReplaceAll").Checked = true;
                replace.PerformClick();
                Assert.Equal("فقط شماره خطا، فقط شماره خطا", text.Text);

                string list = Get<TextBox>(form, "txtFinalList").Text;
                Assert.Equal("-err:1 فقط شماره خطا، متن خطا" + Environment.NewLine + "-err:1 فقط شماره خطا، فقط شماره خطا" + Environment.NewLine, list);
                Get<Button>(form, "btnSaveList").PerformClick();
                object settings = typeof(MostahselehTarhGhaleb.App).Assembly.GetType("MostahselehTarhGhaleb.Properties.Settings").GetProperty("Default").GetValue(null);
                Assert.Equal(list, settings.GetType().GetProperty("FinalList").GetValue(settings));
            }
            finally { form.Dispose(); }
        }
    }
}
