using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Abjad4.Abjad;
using Abjad4.Options;
using Interfaces;
using Xunit;
using static Abjad4.Tests.FormDriver;

namespace Abjad4.Tests
{
    /// <summary>
    /// The options dialog, the word list's import and values, and dictionary search, from the main
    /// window as the program opens them.
    /// </summary>
    [Collection("Host")]
    public class OptionsTests
    {
        static readonly string Folder = AppDomain.CurrentDomain.BaseDirectory;

        static ApplicationSettingsBase Settings
        {
            get { return (ApplicationSettingsBase)typeof(Data).Assembly.GetType("Abjad4.Properties.Settings").GetProperty("Default").GetValue(null); }
        }

        /// <summary>
        /// Starts from an empty data folder, as a new user does.
        /// </summary>
        static void Start(MainWindow main)
        {
            foreach (string ab in Directory.GetFiles(Directory.CreateDirectory(Path.Combine(Folder, "Data")).FullName, "*.ab"))
                File.Delete(ab);
            Data.Load(Folder);
            main.Show();
        }

        static void SetOptions(bool tashdid, string convertList)
        {
            Settings["Tashdid"] = tashdid;
            Settings["ConvertList"] = convertList;
            Settings.Save();
        }

        [Fact]
        public void OptionsPersistAndChangeTheCalculatorsResult()
        {
            SetOptions(false, "");
            try
            {
                using (MainWindow main = new MainWindow())
                {
                    Start(main);
                    OptionForm options = main.ShowScreen<OptionForm>();
                    Get<CheckBox>(options, "chkTashdid").CheckState = CheckState.Checked;
                    Get<TextBox>(options, "txtFrom").Text = "ی";
                    Get<TextBox>(options, "txtTo").Text = "ا";
                    Get<Button>(options, "btnAdd").PerformClick();
                    Assert.True(CommonUtil.WordHelper.Tashdid);
                    Assert.Equal("ی-ا", CommonUtil.WordHelper.ConvertList);
                }
                Settings.Reload();
                Assert.True((bool)Settings["Tashdid"]);
                using (MainWindow main = new MainWindow())
                {
                    Start(main);
                    Assert.Equal("ی-ا", CommonUtil.WordHelper.ConvertList);
                    AbjadForm calc = main.ShowScreen<AbjadForm>();
                    Get<CheckBox>(calc, "chkHejayiTabdilKon").CheckState = CheckState.Checked;
                    Get<TextBox>(calc, "txtVorudi").Text = "علّی";
                    Assert.Equal("131", Get<TextBox>(calc, "txtKhorooji").Text);   // عللا: 70 + 30 + 30 + 1
                }
            }
            finally
            {
                SetOptions(false, "");
            }
        }

        [Fact]
        public void EmptyOrRepeatedConversionIsRejected()
        {
            SetOptions(false, "ی-ا");
            try
            {
                using (MainWindow main = new MainWindow())
                {
                    Start(main);
                    OptionForm options = main.ShowScreen<OptionForm>();
                    ListBox list = Get<ListBox>(options, "lstConvert");
                    Get<TextBox>(options, "txtFrom").Text = " ی ";
                    Get<TextBox>(options, "txtTo").Text = "ا";
                    Assert.Single(Dialogs.Answer(() => Get<Button>(options, "btnAdd").PerformClick(), "OK"));
                    Get<TextBox>(options, "txtTo").Text = "";
                    Assert.Single(Dialogs.Answer(() => Get<Button>(options, "btnAdd").PerformClick(), "OK"));
                    Assert.Equal(new[] { "ی-ا" }, list.Items.Cast<string>());
                    Assert.Equal("ی-ا", CommonUtil.WordHelper.ConvertList);
                }
            }
            finally
            {
                SetOptions(false, "");
            }
        }

        /// <summary>
        /// Imports a UTF-16 word file through the dialog's file chooser.
        /// </summary>
        static OptionForm Import(MainWindow main, params string[] lines)
        {
            string file = Path.Combine(Path.GetTempPath(), "abjad-words.txt");
            File.WriteAllText(file, string.Join("\r\n", lines), Encoding.Unicode);
            OptionForm options = main.ShowScreen<OptionForm>();
            Get<TabControl>(options, "tabControl").SelectedIndex = 1;
            Get<OpenFileDialog>(options, "openFileDialog").FileName = file;
            Dialogs.Answer(() => Call(options, "LoadFile", null, EventArgs.Empty), "Open");
            return options;
        }

        [Fact]
        public void ImportKeepsNewFarsiAndEnglishWordsAndSavesThem()
        {
            using (MainWindow main = new MainWindow())
            {
                Start(main);
                OptionForm options = Import(main, "کتاب", "علی", " علی ", "ب", "123", "book", "x1", "قی");
                string[] words = { "كتاب", "علي", "book", "قي" };
                Assert.Equal(words, Data.Words.Select(w => w.Word));
                Assert.Equal("4", Get<Label>(options, "lblWordCount").Text);
                List<WordDic> saved = (List<WordDic>)CommonUtil.Data.LoadFile(Path.Combine(Folder, "Data", Data.WordsFile));
                Assert.Equal(words, saved.Select(w => w.Word));
                // The plug-ins hold the list the import created.
                Assert.All(Data.Apps, app => Assert.Same(Data.Words, app.Words));
                // A second import's lines are appended to the residue file.
                string residue = Path.Combine(Application.UserAppDataPath, "Residue.ab");
                long before = new FileInfo(residue).Length;
                Import(main, "قلم");
                Assert.Equal(before + Encoding.Unicode.GetByteCount("قلم\n"), new FileInfo(residue).Length);
            }
        }

        [Fact]
        public void ConvertSavesEachWordsValueForTheChosenMethod()
        {
            using (MainWindow main = new MainWindow())
            {
                Start(main);
                OptionForm options = Import(main, "علی", "کتاب");
                Get<ComboBox>(options, "cmbAbjad").SelectedIndex = 0;
                Get<Button>(options, "btnConvert").PerformClick();
                string file = Path.Combine(Folder, "Data", "AbjadKabir.ab");
                List<AbjadDic> saved = (List<AbjadDic>)CommonUtil.Data.LoadFile(file);
                Assert.Equal(new[] { "0:110", "1:423" }, saved.Select(a => a.ID + ":" + a.Ader));
                // A list that can't be saved leaves the saved one as it was.
                Assert.False(CommonUtil.Data.SaveFile(new List<Label> { new Label() }, file));
                Assert.Equal(2, ((List<AbjadDic>)CommonUtil.Data.LoadFile(file)).Count);
                // A file of other types is not restored.
                Assert.True(CommonUtil.Data.SaveFile(new System.Collections.Hashtable { { "a", 1 } }, file));
                Assert.Null(CommonUtil.Data.LoadFile(file));
            }
        }

        static DicSearchForm Search(MainWindow main, string word)
        {
            DicSearchForm search = main.ShowScreen<DicSearchForm>();
            Get<TextBox>(search, "txtWord").Text = word;
            Call(search, "txtWord_KeyUp", null, new KeyEventArgs(Keys.Enter));
            return search;
        }

        [Fact]
        public void SearchListsWordsContainingItAndWordsOfEqualValue()
        {
            using (MainWindow main = new MainWindow())
            {
                Start(main);
                // Without a word list search is off, and Enter runs none.
                DicSearchForm idle = Search(main, "علی");
                Assert.Equal("", Get<TextBox>(idle, "txtJomle").Text);
                idle.Close();
                OptionForm options = Import(main, "علی", "علیم", "قی", "کتاب");
                Get<Button>(options, "btnConvert").PerformClick();
                DicSearchForm search = Search(main, "علی");
                Assert.Equal(new[] { "علي", "علیم".Replace('ی', 'ي') }, Lines(Get<TextBox>(search, "txtJomle")));
                Assert.Equal(new[] { "110", "علي", "قي" }, Lines(Get<TextBox>(search, "txtResult")));
                Search(main, "ک(قیس");
                Assert.Equal(new[] { "علي" }, Lines(Get<TextBox>(search, "txtJomle")));
            }
        }

        static string[] Lines(TextBox box)
        {
            return box.Text.Split(new[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries);
        }

        [Fact]
        public void UnknownWordIsAddedWhenTheUserSaysYes()
        {
            using (MainWindow main = new MainWindow())
            {
                Start(main);
                Import(main, "علی");
                DicSearchForm search = main.ShowScreen<DicSearchForm>();
                Get<TextBox>(search, "txtWord").Text = "کوه";
                Assert.Single(Dialogs.Answer(() => Call(search, "cmdSearch_Click", null, EventArgs.Empty), "بله"));
                Assert.Equal("كوه", Data.Words.Last().Word);
                Assert.Equal(1, Data.Words.Last().ID);
                List<WordDic> saved = (List<WordDic>)CommonUtil.Data.LoadFile(Path.Combine(Folder, "Data", Data.WordsFile));
                Assert.Equal(new[] { "علي", "كوه" }, saved.Select(w => w.Word));
            }
        }
    }
}
