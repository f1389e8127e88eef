using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Abjad4.Reader;
using Xunit;
using static Abjad4.Tests.FormDriver;

namespace Abjad4.Tests
{
    /// <summary>
    /// The reader, opened from the main window's menu.
    /// </summary>
    [Collection("Host")]
    public class ReaderTests
    {
        static ReaderForm OpenReader(MainWindow main)
        {
            Data.Load(AppDomain.CurrentDomain.BaseDirectory);
            main.Show();
            ((ToolStripMenuItem)main.MainMenuStrip.Items[0]).DropDownItems[2].PerformClick();
            return main.MdiChildren.OfType<ReaderForm>().Single();
        }

        [Fact]
        public void TypedAddressOpensInThePaneAndIsListedOnce()
        {
            string file = Path.Combine(Path.GetTempPath(), "reader-test.html");
            File.WriteAllText(file, "<html><body>محمد</body></html>");
            using (MainWindow main = new MainWindow())
            {
                ReaderForm reader = OpenReader(main);
                ComboBox path = Get<ComboBox>(reader, "cbbPath");
                AWebBrowser pane = Get<AWebBrowser>(reader, "wbBrowsr");
                path.Text = file;
                Call(reader, "cbbPath_KeyUp", null, new KeyEventArgs(Keys.Enter));
                Call(reader, "cbbPath_KeyUp", null, new KeyEventArgs(Keys.Enter));
                Assert.Equal(file, pane.Address);
                Assert.Equal(new[] { "about:blank", file }, path.Items.Cast<string>());

                // Ctrl+Enter first writes an alif wasla as the plain alef.
                path.Text = "ٱلفاتحة.html";
                Call(reader, "cbbPath_KeyUp", null, new KeyEventArgs(Keys.Enter | Keys.Control));
                Assert.Equal("الفاتحة.html", pane.Address);

                path.SelectedIndex = 1;
                Assert.Equal(file, pane.Address);
            }
        }

        [Fact]
        public void PaneShowsTheValueOfTheSelectedWordThenClears()
        {
            using (MainWindow main = new MainWindow())
            {
                AWebBrowser pane = Get<AWebBrowser>(OpenReader(main), "wbBrowsr");
                Label total = Get<Label>(pane, "lblTotal");
                pane.GetType().GetProperty("WordUnderCursor", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .SetValue(pane, "محمد");
                Assert.Equal("ارزش: 92", total.Text);

                // The page has no selection now: the next tick clears the value.
                Call(pane, "tmrEval_Tick", null, EventArgs.Empty);
                Assert.Equal("ارزش: 0", total.Text);
            }
        }
    }
}
