using System;
using System.Configuration;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;
using Abjad4.Options;
using Xunit;
using static Abjad4.Tests.FormDriver;

namespace Abjad4.Tests
{
    /// <summary>
    /// The update check and the contact form, through the program's own client against the
    /// service's stand-in (ServiceStandIn).
    /// </summary>
    [Collection("Host")]
    public class UpdateTests : IDisposable
    {
        static readonly string Folder = AppDomain.CurrentDomain.BaseDirectory;
        readonly UpdateService.Service service = ServiceStandIn.Service;
        readonly string subfolder = "UpdateTest-" + Guid.NewGuid().ToString("N");

        public void Dispose()
        {
            foreach (string folder in new[] { service.FilesFolder, service.MessagesFolder })
                foreach (string file in Directory.GetFiles(folder, "*", SearchOption.AllDirectories))
                    File.Delete(file);
            if (Directory.Exists(Path.Combine(Folder, subfolder)))
                Directory.Delete(Path.Combine(Folder, subfolder), true);
        }

        /// <summary>
        /// Puts a file in the service's folder (or, with local set, the program's) written at the
        /// given time, or, without one, at the file system's own time, finer than Mono sets.
        /// </summary>
        string Hold(string name, string text, DateTime? written, bool local = false)
        {
            string file = Path.Combine(local ? Folder : service.FilesFolder, subfolder, name);
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            File.WriteAllText(file, text);
            if (written != null)
                File.SetLastWriteTimeUtc(file, written.Value);
            return file;
        }

        [Fact]
        public void UpdateTabReportsNoUpdateThenOffersFetchesAndAppliesANewerFile()
        {
            DateTime now = DateTime.UtcNow;
            string mine = Hold("note.txt", "old", now, true);
            Hold("note.txt", "older", now.AddHours(-1));
            using (MainWindow main = new MainWindow())
            {
                Data.Load(Folder);
                main.Show();
                OptionForm options = main.ShowScreen<OptionForm>();
                Get<TabControl>(options, "tabControl").SelectedIndex = 2;
                Button update = Get<Button>(options, "btnUpdate");
                Assert.Empty(Dialogs.Answer(update.PerformClick, "No"));
                Assert.False(UpdateApp.UpdateExist);

                Hold("note.txt", "new", null);
                Assert.Single(Dialogs.Answer(update.PerformClick, "Yes"));
                for (int i = 0; i < 50 && File.ReadAllText(mine) != "new"; i++)
                {
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(50);
                }
                Assert.Equal("new", File.ReadAllText(mine));
                Assert.Equal("old", File.ReadAllText(mine + ".old"));
                Assert.False(UpdateApp.UpdateExist);
                frmUpdate.Default.Close();
                Assert.Empty(Dialogs.Answer(update.PerformClick, "No"));
            }
        }

        [Fact]
        public void OnlyFilesTheProgramLacksOrHoldsOlderArePending()
        {
            DateTime now = DateTime.UtcNow;
            Hold("missing.txt", "", now.AddDays(-1));
            Hold("older.txt", "", now);
            Hold("older.txt", "", now.AddSeconds(-1), true);
            Hold("same.txt", "", now);
            Hold("same.txt", "", now, true);
            Hold("newer.txt", "", now.AddSeconds(-1));
            Hold("newer.txt", "", now, true);
            UpdateApp.CheckUpdate();
            Assert.Equal(new[] { subfolder + "/missing.txt", subfolder + "/older.txt" }, UpdateApp.Files.Select(f => f.Name));
            Assert.True(UpdateApp.UpdateExist);
        }

        [Fact]
        public void ContactFormRefusesAnEmptyFieldAndSendsAFilledOneWithTheMachinesDetails()
        {
            // In the test host, Mono's HttpUtility swaps in a web config system that lacks the
            // client's endpoint; the tests after this one get the exe's back.
            FieldInfo configSystem = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.NonPublic | BindingFlags.Static);
            object config = configSystem.GetValue(null);
            try
            {
            using (MainWindow main = new MainWindow())
            {
                Data.Load(Folder);
                main.Show();
                ContactUSForm contact = main.ShowScreen<ContactUSForm>();
                TextBox email = Get<TextBox>(contact, "txt_EMail");
                TextBox text = Get<TextBox>(contact, "txt_Description");
                Button send = Get<Button>(contact, "btn_Ok");
                text.Text = "سلام";
                email.Text = " ";
                send.PerformClick();
                Assert.Equal(Color.LightPink, email.BackColor);
                email.Text = "user@example.com";
                text.Text = "";
                send.PerformClick();
                Assert.Equal(Color.LightPink, text.BackColor);
                Assert.Empty(Directory.GetFiles(service.MessagesFolder));

                text.Text = "سلام <دوست>";
                Assert.Single(Dialogs.Answer(send.PerformClick, "OK"));
                XElement message = XElement.Load(Directory.GetFiles(service.MessagesFolder).Single());
                string body = (string)message.Element("Message");
                long memory = long.Parse(File.ReadAllLines("/proc/meminfo").First(l => l.StartsWith("MemTotal:")).Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries)[1]);
                Assert.Contains("Total Physical Memory: " + memory / 1024 + " MB", body);
                Assert.Contains("UUID: " + new Guid(File.ReadAllText("/etc/machine-id").Trim()).ToString().ToUpperInvariant(), body);
                Assert.Contains("Machine Name: " + Environment.MachineName, body);
                Assert.Contains("سلام &lt;دوست&gt;", body);
                Assert.Equal("user@example.com", (string)message.Element("Email"));
                Assert.Equal(Environment.UserName, (string)message.Element("UserName"));
                Assert.False(send.Enabled);
            }
            }
            finally
            {
                configSystem.SetValue(null, config);
            }
        }
    }
}
