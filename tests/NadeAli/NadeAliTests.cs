using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Interfaces;
using Xunit;
using static Abjad4.Tests.FormDriver;

namespace Abjad4.Tests.NadeAli
{
    public class NadeAliTests
    {
        // The plug-in as the host makes it: its App with the host's data, its form shown.
        static Form Open()
        {
            var app = FormDriver.Plugin<global::NadeAli.App>();
            Form form = app.AppForm;
            form.Show();
            return form;
        }


        static string[] Run(Form form, string text, int from, int to)
        {
            Get<TextBox>(form, "inputTxt").Text = text;
            Get<ComboBox>(form, "fromCB").SelectedIndex = from;
            Get<ComboBox>(form, "toCB").SelectedIndex = to;
            Get<Button>(form, "part_button").PerformClick();
            return Get<TextBox>(form, "outTxt").Text.Split('\n').Select(l => l.TrimEnd('\r')).ToArray();
        }

        static string[] Grid(Form form)
        {
            return Get<ListView>(form, "resultListView").Items.Cast<ListViewItem>()
                .Select(i => string.Join("|", i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text))).ToArray();
        }

        [Fact]
        public void TextGivesItsTaksirRowsAndGridWithTheAnswerRow()
        {
            Form form = Open();
            Assert.Equal(new[] { "نادعلی", "نیالدع", "نعیدال", "نلعاید", "ندلیعا" }, Run(form, "نادعلی", 0, 0));
            Assert.Equal(new[] { "سطر 1|ن|ا|د|ع|ل|ی", "سطر 2|ن|ی|ا|ل|د|ع", "سطر 3|ن|ع|ی|د|ا|ل", "سطر 4|ن|ل|ع|ا|ی|د", "جواب 1|ن|د|ل|ی|ع|ا" }, Grid(form));
            // The label column and one column for each letter of the longest row.
            Assert.Equal(7, Get<ListView>(form, "resultListView").Columns.Count);

            Get<Button>(form, "copy_button").PerformClick();
            Assert.Equal(Get<TextBox>(form, "outTxt").Text, Clipboard.GetText());
            Get<Button>(form, "clear_button").PerformClick();
            Assert.Equal("", Get<TextBox>(form, "inputTxt").Text);
            form.Dispose();
        }

        [Fact]
        public void FromAnOrderAddsTheLastRowTurnedIntoTheToOrderOrItsCounterpart()
        {
            Form form = Open();
            // Abjad to Ahtam: each letter becomes the one at its Abjad place in the Ahtam order.
            Assert.Equal(new[] { "علی", "عیل", "زیص" }, Run(form, "علی", 1, 2));
            Assert.Equal(new[] { "سطر 1|ع|ل|ی", "جواب 1|ع|ی|ل", "جواب 2|ز|ی|ص" }, Grid(form));
            // Abtath to its counterpart: the letter 14 places on in the Abtath order.
            Assert.Equal(new[] { "علی", "عیل", "ثصذ" }, Run(form, "علی", 2, 4));
            form.Dispose();
        }

        [Fact]
        public void LettersOnlyOrAsTypedAndTheTaksirEndsWhenTheFirstRowReturns()
        {
            Form form = Open();
            Assert.Equal(new[] { "یاعلی", "ییالع", "یعیلا" }, Run(form, "یا، علی!", 0, 0));
            Get<CheckBox>(form, "groupCb").Checked = false;
            // As typed, the space is a place in the rows; the grid shows the letters only.
            Assert.Equal(new[] { "یا علی", "ییال ع", "یعی ال", "یلعای ", "ی لیعا" }, Run(form, "یا علی", 0, 0));
            Assert.Equal("جواب 1|ی|ل|ی|ع|ا", Grid(form)[4]);
            // Repeated letters bring the first row back at once.
            Assert.Equal(new[] { "ااا" }, Run(form, "ااا", 0, 0));
            Run(form, "", 1, 2);
            Assert.Empty(Grid(form));
            form.Dispose();
        }
    }
}
