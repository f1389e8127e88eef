using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Abjad4.Quran;
using Abjad4.Reader;
using Xunit;
using static Abjad4.Tests.FormDriver;

namespace Abjad4.Tests
{
    /// <summary>
    /// The Quran viewer, opened from the main window's menu over the shipped Data files.
    /// </summary>
    [Collection("Host")]
    public class QuranTests
    {
        static QuranForm OpenViewer(MainWindow main)
        {
            Data.Load(AppDomain.CurrentDomain.BaseDirectory);
            main.Show();
            ((ToolStripMenuItem)main.MainMenuStrip.Items[0]).DropDownItems[1].PerformClick();
            return main.MdiChildren.OfType<QuranForm>().Single();
        }

        static string Page(QuranForm viewer)
        {
            return Get<AWebBrowser>(viewer, "webPage").DocumentText;
        }

        static string Search(QuranForm viewer, string pattern)
        {
            Get<TabControl>(viewer, "tabControl1").SelectedIndex = 1;
            PageCatcher catcher = PageCatcher.Attach(Get<WebBrowser>(viewer, "webSearch"));
            Get<ComboBox>(viewer, "cmbSearchPattern").Text = pattern;
            Get<Button>(viewer, "btnSearch").PerformClick();
            return catcher.Page;
        }

        static string[] Links(string page)
        {
            return Regex.Matches(page, "href=\"(#[0-9_]+)\"").Cast<Match>().Select(m => m.Groups[1].Value).ToArray();
        }

        [Fact]
        public void ViewerListsEveryChapterAndShowsTheChosenOne()
        {
            using (MainWindow main = new MainWindow())
            {
                QuranForm viewer = OpenViewer(main);
                ListView list = Get<ListView>(viewer, "lvChapter");
                Assert.Equal(114, list.Items.Count);
                Assert.Equal(new[] { "112", "الإخلاص", "Al-Ikhlas", "یکتاپرستی", "مکی", "6222" },
                    list.Items[111].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text));
                Assert.Contains("بِسْمِ اللَّهِ الرَّحْمَٰنِ الرَّحِيمِ <span class=\"number\">(1)", Page(viewer));

                list.Items["112"].Selected = true;
                string page = Page(viewer);
                Assert.Contains("سوره | 112: الإخلاص | نوع: مکی | صفحه: 604 | جزء: 30 | تعداد آیات: 4", page);
                // The pane's refresh shows the same page again.
                Call(Get<AWebBrowser>(viewer, "webPage"), "btnRefresh_Click", null, EventArgs.Empty);
                Assert.Equal(page, Page(viewer));
                Assert.Contains("قُلْ هُوَ اللَّهُ أَحَدٌ <span class=\"number\">(1)", page);
                Assert.Contains("وَلَمْ يَكُنْ لَهُ كُفُوًا أَحَدٌ <span class=\"number\">(4)", page);
                Assert.Equal(4, page.Split(new[] { "<span class=\"number\">" }, StringSplitOptions.None).Length - 1);
            }
        }

        [Fact]
        public void SortingReordersOnlyTheListAndChaptersStillOpenByNumber()
        {
            using (MainWindow main = new MainWindow())
            {
                QuranForm viewer = OpenViewer(main);
                ListView list = Get<ListView>(viewer, "lvChapter");
                Call(viewer, "SortChapters", list, new ColumnClickEventArgs(2));
                Assert.Equal(new[] { "Aal-i-Imran", "Abasa" }, list.Items.Cast<ListViewItem>().Take(2).Select(i => i.SubItems[2].Text));
                Call(viewer, "SortChapters", list, new ColumnClickEventArgs(5));
                Assert.Equal(Enumerable.Range(1, 114).Select(n => n.ToString()), list.Items.Cast<ListViewItem>().Select(i => i.Text));

                // A chapter opened from the sorted list shows in the text chosen in cmbQuran.
                Call(viewer, "SortChapters", list, new ColumnClickEventArgs(2));
                Get<ComboBox>(viewer, "cmbQuran").SelectedIndex = 3;
                list.Items["113"].Selected = true;
                Assert.Contains("سوره | 113: الفلق | نوع: مکی", Page(viewer));
                Assert.Contains("Say: I seek refuge with the Lord of the daybreak <span class=\"number\">(1)", Page(viewer));
            }
        }

        [Fact]
        public void WordSearchListsItsVersesWhoseLinkOpensTheVerse()
        {
            using (MainWindow main = new MainWindow())
            {
                QuranForm viewer = OpenViewer(main);
                string page = Search(viewer, "الرحیم");   // typed with the Persian yeh
                Assert.Equal(new[] { "#1_1", "#1_3" }, Links(page));
                Assert.Contains("سوره | 1: الفاتحة | نوع: مکی | صفحه: 1 | جزء: 1", page);
                Assert.Contains("<div class=\"arabic\">الرَّحْمَٰنِ الرَّحِيمِ <span class=\"number\">(3)</span></div>", page);

                TabControl tabs = Get<TabControl>(viewer, "tabControl1");
                Call(viewer, "webSearch_Navigated", null, new WebBrowserNavigatedEventArgs(new Uri("about:blank#1_3")));
                Assert.Equal(0, tabs.SelectedIndex);
                string verse = Page(viewer);
                Assert.Contains("<a name=\"3\"></a><a name=\"goto\"></a><font color=\"red\">الرَّحْمَٰنِ الرَّحِيمِ</font>", verse);
                Assert.Contains("<a name=\"2\"></a>الْحَمْدُ", verse);
                Assert.Contains("window.location.hash = \"goto\"", verse);

                Assert.Empty(Links(Search(viewer, "زکریا")));
            }
        }

        [Fact]
        public void NumberSearchListsThatVerseOfEveryLoadedChapter()
        {
            using (MainWindow main = new MainWindow())
            {
                QuranForm viewer = OpenViewer(main);
                Assert.Equal(new[] { "#1_2", "#112_2", "#113_2", "#114_2" }, Links(Search(viewer, "2")));
                // With the second text chosen and none loaded, a link still opens its verse.
                Get<RadioButton>(viewer, "rbSimple").Checked = true;
                Call(viewer, "webSearch_Navigated", null, new WebBrowserNavigatedEventArgs(new Uri("about:blank#112_2")));
                Assert.Contains("<a name=\"2\"></a><a name=\"goto\"></a>", Page(viewer));
            }
        }
    }
}
