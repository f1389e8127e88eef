using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Interfaces;
using Xunit;

namespace Abjad4.Tests.Nategh
{
    public class NateghTests
    {
        // Related to "کتابخانه" at the default lengths 4 to 10: کتابخانه‌ها holds it, کتاب and خانه lie in it,
        // باتک lies in it read backward; تاب is too short, کتابخانه‌های‌ملی too long, کتابخانه is itself.
        // The words are kept in the dictionary's spelling (ك, ي), as the host's import keeps them, so
        // the results are shown in it, while the lines searched are typed with ک and ی.
        static List<WordDic> Dictionary()
        {
            string[] words = { "کتاب", "خانه", "کتابخانه‌ها", "باتک", "تاب", "کتابخانه‌های‌ملی", "کتابخانه", "دریا", "سیب" };
            int[] categories = { 1, 2, 1, 3, 1, 1, 1, 2, 1 };
            return words.Select((w, i) => new WordDic(i, CommonUtil.Data.DBConvert(w), categories[i])).ToList();
        }

        static T F<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(o);
        }

        // The plug-in as the host starts it: its data handed over and its form shown.
        static Form Open()
        {
            var app = FormDriver.Plugin<global::Nategh.App>();
            app.Words = Dictionary();
            Form form = app.AppForm;
            form.Show();
            return form;
        }

        static Form Search(Form form, string list)
        {
            F<TextBox>(form, "txtSearchText").Text = list;
            F<Button>(form, "btnSearch").PerformClick();
            return form;
        }

        // Each row as "word relation-number source-number".
        static List<string> Rows(Form form)
        {
            string[] relations = F<string[]>(form, "relationNames");
            return F<ListView>(form, "lvData").Items.Cast<ListViewItem>()
                .Select(i => i.Text + " " + Array.IndexOf(relations, i.SubItems[2].Text) + " " + i.SubItems[1].Text).ToList();
        }

        [Fact]
        public void PastedWordsGetTheirRelatedWordsOfEachKind()
        {
            using (Form form = Search(Open(), "کتاب‌خانه\r\nدریاچه"))
            {
                Assert.Equal(new[] { "كتابخانهها 1 1", "خانه 2 1", "كتاب 2 1", "باتك 3 1", "دريا 2 2" }, Rows(form));
                string report = F<TextBox>(form, "txtOutput").Text;
                Assert.Contains("1 - كتابخانه", report);
                Assert.Contains("2 - درياچه", report);
                Assert.Contains("خانه، كتاب", report);
            }
        }

        [Fact]
        public void RelationsKeepToTheLengthsAndLeaveTheWordItself()
        {
            using (Form form = Open())
            {
                F<NumericUpDown>(form, "numUpDwRelatDepthMax").Value = 3;
                List<string> rows = Rows(Search(form, "کتابخانه"));
                Assert.Contains("تاب 2 1", rows);
                Assert.DoesNotContain(rows, r => r.StartsWith("كتابخانه ") || r.StartsWith("كتابخانههايملي"));
                // Lengths given the wrong way round are swapped.
                F<NumericUpDown>(form, "numUpDwRelatDepthMax").Value = 20;
                F<NumericUpDown>(form, "numUpDwRelatResultsMax").Value = 14;
                Assert.Equal(new[] { "كتابخانههايملي 1 1" }, Rows(Search(form, "کتابخانه")));
            }
        }

        [Fact]
        public void SelectingARowMarksTheWordInItsSource()
        {
            using (Form form = Search(Open(), "کتابخانه"))
            {
                ListView grid = F<ListView>(form, "lvData");
                TextBox source = F<TextBox>(form, "txtWordComent");
                foreach (string word in new[] { "كتاب", "باتك" })
                {
                    grid.SelectedItems.Clear();
                    grid.Items.Cast<ListViewItem>().First(i => i.Text == word).Selected = true;
                    Assert.Equal("كتابخانه", source.Text);
                    Assert.Equal(0, source.SelectionStart);
                    Assert.Equal(4, source.SelectionLength);
                }
            }
        }

        [Fact]
        public void EachFilterNarrowsTheGrid()
        {
            // The first word has no related words, so the sources listed begin at 2.
            using (Form form = Search(Open(), "سیب\nکتابخانه\nدریاچه"))
            {
                Button filter = F<Button>(form, "btnFilter");
                Func<ComboBox, string, List<string>> pick = (combo, text) =>
                {
                    combo.SelectedIndex = combo.Items.IndexOf(text);
                    filter.PerformClick();
                    List<string> words = F<ListView>(form, "lvData").Items.Cast<ListViewItem>().Select(i => i.Text).ToList();
                    combo.SelectedIndex = 0;
                    return words;
                };
                Assert.Equal(new[] { "دريا" }, pick(F<ComboBox>(form, "cmbLetter"), "3"));
                Assert.Equal(new[] { "كتابخانهها", "خانه", "كتاب", "باتك" }, pick(F<ComboBox>(form, "cmbLetter"), "2"));
                ComboBox relation = F<ComboBox>(form, "cmbWordGender");
                Assert.Equal(new[] { "خانه", "كتاب", "دريا" }, pick(relation, (string)relation.Items[2]));
                Assert.Equal(new[] { "كتابخانهها" }, pick(F<ComboBox>(form, "comboBox3"), "10"));
                Assert.Equal(new[] { "خانه", "دريا" }, pick(F<ComboBox>(form, "cmbWordRelat"), "2"));
                F<TextBox>(form, "txtWordName").Text = "خانه";
                filter.PerformClick();
                Assert.Equal(new[] { "كتابخانهها 1 2", "خانه 2 2" }, Rows(form));
            }
        }

        [Fact]
        public void ClickingAColumnSortsTheGridUpThenDown()
        {
            using (Form form = Search(Open(), "کتابخانه\nدریاچه"))
            {
                ListView grid = F<ListView>(form, "lvData");
                MethodInfo click = form.GetType().GetMethod("lvData_ColumnClick", BindingFlags.NonPublic | BindingFlags.Instance);
                Func<List<string>> column2 = () => grid.Items.Cast<ListViewItem>().Select(i => i.SubItems[2].Text).ToList();
                click.Invoke(form, new object[] { grid, new ColumnClickEventArgs(2) });
                List<string> up = column2();
                Assert.Equal(up.OrderBy(t => t, Comparer<string>.Create((a, b) => CaseInsensitiveComparer.Default.Compare(a, b))), up);
                Assert.NotEqual(up.First(), up.Last());
                click.Invoke(form, new object[] { grid, new ColumnClickEventArgs(2) });
                List<string> down = column2();
                up.Reverse();
                Assert.Equal(up, down);
            }
        }

        [Fact]
        public void StopEndsTheSearchAfterTheCurrentWord()
        {
            using (Form form = Open())
            {
                // The click waits in the message queue, which the search empties after each word.
                form.BeginInvoke(new Action(() => F<Button>(form, "btnFinder").PerformClick()));
                Search(form, "کتابخانه\nدریاچه");
                Assert.DoesNotContain(Rows(form), r => r.EndsWith(" 2"));
                Assert.DoesNotContain("درياچه", F<TextBox>(form, "txtOutput").Text);
                Assert.True(F<Button>(form, "btnSearch").Enabled);
            }
        }
    }
}
