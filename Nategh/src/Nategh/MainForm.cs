/*
 * Reads pasted lines, takes the last tab-separated field of each non-empty line as a source word,
 * and asks WordSearchState.FindRelations for three relation lists per word. AddRecords parses each
 * list into WordRecord rows and writes it to a text log. FillFilters then rebuilds the filter
 * controls from those rows, and ShowResults narrows them by the filters into the list view. The
 * search runs on the UI thread and pumps messages with Application.DoEvents, so the stop button
 * can set WordSearchState.stopRequested between words. When the user closes the form, it is hidden
 * and cleared instead of closed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Core;
using Interfaces;

namespace Nategh
{

	public partial class MainForm : IAppForm
	{

// ===============================================================

		public List<WordDic> Words;
		public App MyApp;
		/// <summary>
		/// Copied from the cmbWordGender items in MainForm_Load, so it must be filled before a
		/// search. Index 0 is the entry ShowResults treats as no relation filter, and 1 to 3 are
		/// the relation numbers AddRecords stores.
		/// </summary>
		string[] relationNames;
		/// <summary>
		/// True only while FillFilters repopulates the filter controls, and ShowResults returns at
		/// once while it is set.
		/// </summary>
		bool isFilling = false;
		private IContainer components;
		private Button btnFinder;
		private ProgressBar Pgb;
		private Button btnSearch;
		private TextBox txtSearchText;
		private Label lblWords;
		private Label lblResultsMax;
		private NumericUpDown numUpDwRelatResultsMax;
		private Label lblDepthMax;
		private NumericUpDown numUpDwRelatDepthMax;
		private Label lblHint;
		private TabControl tabMenu;
		private TabPage tabPage1;
		private ListView lvData;
		private ColumnHeader colmnWord;
		private ColumnHeader colmnGender;
		private ColumnHeader colmnGenderBook;
		private ColumnHeader colmnDefenition;
		private ColumnHeader colmnExample;
		private ColumnHeader colmnMeaning;
		private Panel Pnl;
		private Button btnFilter;
		private Label label;
		private Label label1;
		private Label label2;
		private Label label3;
		private Label label4;
		private ComboBox cmbWordRelat;
		private ComboBox comboBox3;
		private TextBox txtWordName;
		private ComboBox cmbWordGender;
		private ComboBox cmbLetter;
		private TextBox txtWordComent;
		private TabPage tabPage2;
		private TextBox txtOutput;
		/// <summary>
		/// Every hit from the last search, one per distinct word per relation per source word.
		/// ShowResults filters a copy and never changes this list.
		/// </summary>
		List<WordRecord> records = new List<WordRecord>();
		/// <summary>
		/// Parsed source words in input order. A record's ResultIndex is a position in this list,
		/// and lvData_SelectedIndexChanged uses it to look the source word back up.
		/// </summary>
		List<SourceWord> entries = new List<SourceWord>();
		ListViewColumnSorter lvwColumnSorter = new ListViewColumnSorter();

		#region Constructors and Deconstructors

		public MainForm()
		{
			InitializeComponent();

			this.Text = Application.ProductName;
			this.lvData.ListViewItemSorter = this.lvwColumnSorter;
		}
		#endregion

		#region Methods

		// =======================================================

		void UpdateSearchButton()
		{
			bool enabled;
			// Searching needs a loaded, non-empty word list and some non-blank input.
			if (Words != null && Words.Count > 0 && this.txtSearchText.Text.Trim().Length > 0)
			{
				enabled = true;
			}
			else
			{
				enabled = false;
			}
			this.btnSearch.Enabled = enabled;
		}

		void btnFinder_Click(object sender, EventArgs e)
		{
			// Only raises the flag. The search loop checks it after each word, so the current word
			// still finishes.
			WordSearchState.stopRequested = true;
		}

		void MainForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Other close reasons fall through and close the form normally. This branch keeps the
			// instance for reuse.
			if (e.CloseReason == CloseReason.UserClosing)
			{
				this.txtSearchText.Text = "";
				this.txtOutput.Text = "";
				this.lvData.Items.Clear();
				this.Pgb.Value = 0;
				e.Cancel = true;
				this.Hide();
			}
		}

		void btnSearch_Click(object sender, EventArgs e)
		{
			// The search state is static and shared, so the word list is handed over again on
			// every run.
			WordSearchState.words = this.Words;
			this.btnSearch.Enabled = false;
			this.btnFinder.Enabled = true;
			WordSearchState.stopRequested = false;
			this.txtOutput.Text = "";
			this.txtWordComent.Text = "";
			this.lvData.Items.Clear();
			records.Clear();

			// Strips U+200C and CR characters so the text splits into lines on LF alone.
			string text = this.txtSearchText.Text.Replace("\u200C", "").Replace("\r", "");
			string[] lines = text.Split(new char[] { '\n' });

			int maxLength = Convert.ToInt32(this.numUpDwRelatResultsMax.Value);
			int minLength = Convert.ToInt32(this.numUpDwRelatDepthMax.Value);
			// If the results box is below the depth box, both controls and both locals are
			// swapped. For example, results 4 and depth 10 become maxLength 10 and minLength 4.
			if (maxLength < minLength)
			{
				this.numUpDwRelatResultsMax.Value = minLength;
				this.numUpDwRelatDepthMax.Value = maxLength;
				maxLength = minLength;
				minLength = Convert.ToInt32(this.numUpDwRelatDepthMax.Value);
			}

			entries.Clear();

			for (int counter = 0; counter < lines.Length; ++counter)
			{
				// Blank lines are skipped, but counter still advances, so Index keeps the original
				// line position and numbering can have gaps.
				if (!string.IsNullOrEmpty(lines[counter]))
				{
					string[] fields = lines[counter].Split(new char[] { '\t' });
					SourceWord entry = new SourceWord();
					entry.Index = counter;
					// With tabs present, the last field is the word, so "12\tbook" yields "book".
					if (fields.Length == 1)
					{
						entry.Word = fields[0];
					}
					else
					{
						entry.Word = fields[fields.Length - 1];
					}
					entry.Word = CommonUtil.Data.DBConvert(entry.Word.ToLower().Trim());
					// Text stays empty, so the log line written from it and each record's Source
					// are blank.
					entry.Text = "";
					entries.Add(entry);
				}
			}

			StringBuilder log = new StringBuilder();
			this.Pgb.Value = 0;
			this.Pgb.Maximum = entries.Count;
			for (int i = 0; i < entries.Count; ++i)
			{
				SourceWord source = entries[i];
				string direct = "";
				string reverse = "";
				string backward = "";
				// Each out string is a newline-separated list of tab-separated lines. AddRecords
				// reads the first field as the word and the second as the category.
				WordSearchState.FindRelations(source.Word, out direct, out reverse, out backward, minLength, maxLength);

				log.AppendLine("-----");
				log.AppendLine(source.Text);
				// The log shows the 1-based line number.
				int number = source.Index + 1;
				log.AppendLine(number.ToString() + " - " + source.Word);
				log.AppendLine("[" + this.relationNames[1] + "]");
				this.AddRecords(direct, i, source.Index, source.Text, 1, log);
				log.AppendLine("[" + this.relationNames[2] + "]");
				this.AddRecords(reverse, i, source.Index, source.Text, 2, log);
				log.AppendLine("[" + this.relationNames[3] + "]");
				this.AddRecords(backward, i, source.Index, source.Text, 3, log);
				this.Pgb.Value = i;
				this.Pgb.Refresh();
				// Lets the stop click and repaints be handled between words. The flag is checked
				// right after.
				Application.DoEvents();
				if (WordSearchState.stopRequested)
				{
					break;
				}
			}

			this.txtOutput.Text = log.ToString();
			// Repeats until no double spaces remain. Four spaces become two on the first pass and
			// one on the next.
			while (this.txtOutput.Text.IndexOf("  ") != -1)
			{
				this.txtOutput.Text = this.txtOutput.Text.Replace("  ", " ");
			}
			// FillFilters must come first, because ShowResults reads the selections it sets.
			this.FillFilters();
			this.ShowResults();
			WordSearchState.stopRequested = false;
			this.Pgb.Value = 0;
			this.btnSearch.Enabled = true;
			this.btnFinder.Enabled = false;
		}

		/// <summary>
		/// Sorting puts repeated words next to each other, so only the first line of each word
		/// becomes a record. For example, "b\tx", "a\ty", "a\tz" sort to a/y, a/z, b/x, which
		/// yields records a (category y) and b (category x) and the log line "a، b".
		/// </summary>
		void AddRecords(string words, int resultIndex, int sourceIndex, string source, int relationType, StringBuilder log)
		{
			string[] lines = words.Split(new char[] { '\n' });
			Array.Sort<string>(lines);
			string lastWord = "";
			string wordList = "";
			foreach (string line in lines)
			{
				string[] fields = line.Trim().Split(new char[] { '\t' });
				// Blank lines, such as one after a trailing newline, give an empty first field and
				// are skipped.
				if (!string.IsNullOrEmpty(fields[0]))
				{
					if (lastWord != fields[0])
					{
						lastWord = fields[0];
						WordRecord record = new WordRecord();
						record.Word = fields[0];
						record.Category = fields[1];
						record.SourceIndex = sourceIndex;
						record.Source = source;
						record.RelationType = relationType;
						record.ResultIndex = resultIndex;
						records.Add(record);
						wordList = wordList + lastWord + "، ";
					}
				}
			}
			// Removes the trailing Arabic comma and the spaces around it.
			log.AppendLine(wordList.Trim().TrimEnd(new char[] { '،' }).Trim());
		}

		void txtSearchText_TextChanged(object sender, EventArgs e)
		{
			this.UpdateSearchButton();
		}

		void txtSearchText_KeyDown(object sender, KeyEventArgs e)
		{
			// Like the button, Enter waits for the words and for a running search to end.
			if (e.KeyCode == Keys.Enter && this.btnSearch.Enabled)
			{
				e.Handled = true;
				this.btnSearch_Click(null, EventArgs.Empty);
			}
		}

		void btnFilter_Click(object sender, EventArgs e)
		{
			this.ShowResults();
		}

		private void FillFilters()
		{
			// Each block has its own try, so a failure in one still lets the others fill. Min and
			// Max throw on an empty record list, which leaves cmbLetter cleared and empty.
			this.isFilling = true;
			int Min, Max, index, Value;
			try
			{
				this.txtWordName.Text = "";
				this.cmbLetter.Items.Clear();
				IEnumerable<int> indexes = records.Select(w => w.SourceIndex);
				Min = indexes.Min();
				Max = indexes.Max();
				this.cmbLetter.Items.Add("همه");
				// Lists every 1-based line number from the smallest to the largest source,
				// including lines that have no hits.
				for (index = Min; index <= Max; index++)
				{
					Value = index + 1;
					this.cmbLetter.Items.Add(Value.ToString());
				}
				this.cmbLetter.SelectedIndex = 0;
			}
			catch (Exception)
			{
			}
			try
			{
				this.cmbWordGender.SelectedIndex = 0;
				// Lengths appear in first-seen record order, not sorted.
				List<int> lengths = records.Select(w => w.GetLength()).Distinct().ToList();
				this.comboBox3.Items.Clear();
				this.comboBox3.Items.Add("همه");
				for (int i = 0; i < lengths.Count(); i++)
				{
					Value = lengths[i];
					this.comboBox3.Items.Add(Value.ToString());
				}
				this.comboBox3.SelectedIndex = 0;
			}
			catch (Exception)
			{
			}
			try
			{
				List<string> categories = records.Select(w => w.Category).Distinct().ToList();
				this.cmbWordRelat.Items.Clear();
				this.cmbWordRelat.Items.Add("همه");
				for (int i = 0; i < categories.Count(); i++)
				{
					this.cmbWordRelat.Items.Add(categories[i]);
				}
				this.cmbWordRelat.SelectedIndex = 0;
			}
			catch (Exception)
			{
			}
			this.isFilling = false;
		}

		/// <summary>
		/// Builds criteria from the controls, where -1, 0 or empty means no filter. It then applies
		/// each active filter in turn and refills the list view.
		/// </summary>
		private void ShowResults()
		{
			FilterCriteria criteria = new FilterCriteria();
			if (this.isFilling)
			{ return; }
			criteria.Text = this.txtWordName.Text.Trim().ToLower();
			// The items are 1-based, so choosing "3" filters on SourceIndex 2. The first item
			// gives -1, meaning all sources.
			criteria.SourceIndex = this.cmbLetter.SelectedIndex > 0 ? Convert.ToInt32(this.cmbLetter.Text) - 1 : -1;
			// The combo index equals the relation number stored by AddRecords.
			criteria.RelationType = this.cmbWordGender.SelectedIndex;
			criteria.Length = 0;
			criteria.Category = this.cmbWordRelat.Text;
			if (this.cmbWordRelat.SelectedIndex == 0)
			{
				criteria.Category = "";
			}
			if (this.comboBox3.SelectedIndex > 0)
			{
				criteria.Length = Convert.ToInt32(this.comboBox3.Text);
			}
			// Filtering works on this copy, so records keeps every hit for later filter changes.
			List<WordRecord> words = records.Select(w => w).ToList();
			if (criteria.SourceIndex >= 0)
			{
				words = words.Where(criteria.MatchesSource).ToList();
			}
			if (criteria.RelationType != 0)
			{
				words = words.Where(criteria.MatchesRelation).ToList();
			}
			if (criteria.Length != 0)
			{
				words = words.Where(criteria.MatchesLength).ToList();
			}
			if (criteria.Category != "")
			{
				words = words.Where(criteria.MatchesCategory).ToList();
			}
			if (criteria.Text != "")
			{
				words = words.Where(criteria.MatchesText).ToList();
			}

			this.lvData.Items.Clear();
			// Rows are added in one AddRange between BeginUpdate and EndUpdate, instead of being
			// drawn one at a time.
			this.lvData.BeginUpdate();
			List<ListViewItem> items = new List<ListViewItem>();
			foreach (WordRecord record in words)
			{
				ListViewItem item = new ListViewItem();
				item.Text = record.Word;
				int number = record.SourceIndex + 1;
				item.SubItems.Add(number.ToString());
				// Column positions matter: lvData_SelectedIndexChanged reads index 2 for the
				// relation name and index 5 for ResultIndex.
				item.SubItems.Add(this.relationNames[record.RelationType]);
				number = record.GetLength();
				item.SubItems.Add(number.ToString());
				item.SubItems.Add(record.Category);
				number = record.ResultIndex;
				item.SubItems.Add(number.ToString());
				items.Add(item);
			}
			this.lvData.Items.AddRange(items.ToArray());
			items.Clear();
			this.lvData.EndUpdate();

			if (!string.IsNullOrEmpty(this.txtWordName.Text))
			{
				if (this.lvData.Items.Count > 0)
				{
					// Selects and scrolls to the first row whose word begins with the typed text,
					// searching item text only.
					ListViewItem found = this.lvData.FindItemWithText(this.txtWordName.Text, false, 0);
					if (found != null)
					{
						found.Selected = true;
						found.Focused = true;
						found.EnsureVisible();
					}
				}
			}
		}

		private void lvData_ColumnClick(object sender, ColumnClickEventArgs e)
		{
			// Clicking the same column flips the direction, and a new column starts ascending.
			if (e.Column == this.lvwColumnSorter.SortColumn)
			{
				if (this.lvwColumnSorter.Order == SortOrder.Ascending)
				{
					this.lvwColumnSorter.Order = SortOrder.Descending;
				}
				else
				{
					this.lvwColumnSorter.Order = SortOrder.Ascending;
				}
			}
			else
			{
				this.lvwColumnSorter.SortColumn = e.Column;
				this.lvwColumnSorter.Order = SortOrder.Ascending;
			}
			this.lvData.Sort();
		}

		private void txtWordName_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Enter)
			{
				e.Handled = true;
				this.ShowResults();
			}
		}

		private void lvData_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.txtWordComent.Text = "";
			if (this.lvData.SelectedItems.Count == 0)
			{
				return;
			}
			int index = 0;
			// Column 5 holds ResultIndex, the row's position in entries.
			if (!int.TryParse(this.lvData.SelectedItems[0].SubItems[5].Text, out index))
			{
				return;
			}
			this.txtWordComent.Text = entries[index].Word;
			Application.DoEvents();
			string relation = "";
			// For the second relation the word is found as is, and for the third it is reversed,
			// so "abc" looks for "cba". For the first relation, relation stays empty, IndexOf
			// returns 0, and the selection becomes position 0 with length 0.
			if (this.lvData.SelectedItems[0].SubItems[2].Text == this.relationNames[2])
			{
				relation = string.Join<char>("", this.lvData.SelectedItems[0].Text.ToCharArray());
			}
			else if (this.lvData.SelectedItems[0].SubItems[2].Text == this.relationNames[3])
			{
				relation = string.Join<char>("", this.lvData.SelectedItems[0].Text.ToCharArray().Reverse());
			}
			if (this.txtWordComent.Text.IndexOf(relation) > -1)
			{
				this.txtWordComent.SelectionStart = this.txtWordComent.Text.IndexOf(relation);
				this.txtWordComent.SelectionLength = relation.Length;
				return;
			}
			this.txtWordComent.SelectionStart = 0;
			this.txtWordComent.SelectionLength = 0;
		}

		private void MainForm_Load(object sender, EventArgs e)
		{
			// btnSearch_Click and ShowResults index this array, so it must be built before either
			// runs.
			this.relationNames = new string[this.cmbWordGender.Items.Count];
			for (int i = 0; i < this.relationNames.Length; i++)
			{
				this.relationNames[i] = this.cmbWordGender.Items[i].ToString();
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			this.btnFinder = new System.Windows.Forms.Button();
			this.Pgb = new System.Windows.Forms.ProgressBar();
			this.btnSearch = new System.Windows.Forms.Button();
			this.txtSearchText = new System.Windows.Forms.TextBox();
			this.lblWords = new System.Windows.Forms.Label();
			this.lblResultsMax = new System.Windows.Forms.Label();
			this.numUpDwRelatResultsMax = new System.Windows.Forms.NumericUpDown();
			this.lblDepthMax = new System.Windows.Forms.Label();
			this.numUpDwRelatDepthMax = new System.Windows.Forms.NumericUpDown();
			this.lblHint = new System.Windows.Forms.Label();
			this.tabMenu = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.lvData = new System.Windows.Forms.ListView();
			this.colmnWord = new System.Windows.Forms.ColumnHeader();
			this.colmnGender = new System.Windows.Forms.ColumnHeader();
			this.colmnGenderBook = new System.Windows.Forms.ColumnHeader();
			this.colmnDefenition = new System.Windows.Forms.ColumnHeader();
			this.colmnExample = new System.Windows.Forms.ColumnHeader();
			this.colmnMeaning = new System.Windows.Forms.ColumnHeader();
			this.Pnl = new System.Windows.Forms.Panel();
			this.btnFilter = new System.Windows.Forms.Button();
			this.label = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.cmbWordRelat = new System.Windows.Forms.ComboBox();
			this.comboBox3 = new System.Windows.Forms.ComboBox();
			this.txtWordName = new System.Windows.Forms.TextBox();
			this.cmbWordGender = new System.Windows.Forms.ComboBox();
			this.cmbLetter = new System.Windows.Forms.ComboBox();
			this.txtWordComent = new System.Windows.Forms.TextBox();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.txtOutput = new System.Windows.Forms.TextBox();
			((System.ComponentModel.ISupportInitialize)(this.numUpDwRelatResultsMax)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numUpDwRelatDepthMax)).BeginInit();
			this.tabMenu.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.Pnl.SuspendLayout();
			this.tabPage2.SuspendLayout();
			this.SuspendLayout();
			// 
			// btnFinder
			// 
			resources.ApplyResources(this.btnFinder, "btnFinder");
			this.btnFinder.Name = "btnFinder";
			this.btnFinder.UseVisualStyleBackColor = true;
			this.btnFinder.Click += new System.EventHandler(this.btnFinder_Click);
			// 
			// Pgb
			// 
			resources.ApplyResources(this.Pgb, "Pgb");
			this.Pgb.Name = "Pgb";
			this.Pgb.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
			// 
			// btnSearch
			// 
			resources.ApplyResources(this.btnSearch, "btnSearch");
			this.btnSearch.Name = "btnSearch";
			this.btnSearch.UseVisualStyleBackColor = true;
			this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
			// 
			// txtSearchText
			// 
			resources.ApplyResources(this.txtSearchText, "txtSearchText");
			this.txtSearchText.Name = "txtSearchText";
			this.txtSearchText.TextChanged += new System.EventHandler(this.txtSearchText_TextChanged);
			this.txtSearchText.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSearchText_KeyDown);
			// 
			// lblWords
			// 
			resources.ApplyResources(this.lblWords, "lblWords");
			this.lblWords.BackColor = System.Drawing.Color.Transparent;
			this.lblWords.Name = "lblWords";
			// 
			// lblResultsMax
			// 
			resources.ApplyResources(this.lblResultsMax, "lblResultsMax");
			this.lblResultsMax.BackColor = System.Drawing.Color.Transparent;
			this.lblResultsMax.Name = "lblResultsMax";
			// 
			// numUpDwRelatResultsMax
			// 
			resources.ApplyResources(this.numUpDwRelatResultsMax, "numUpDwRelatResultsMax");
			this.numUpDwRelatResultsMax.Increment = new decimal(new int[] {
            2,
            0,
            0,
            0});
			this.numUpDwRelatResultsMax.Maximum = new decimal(new int[] {
            30,
            0,
            0,
            0});
			this.numUpDwRelatResultsMax.Name = "numUpDwRelatResultsMax";
			this.numUpDwRelatResultsMax.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
			// 
			// lblDepthMax
			// 
			resources.ApplyResources(this.lblDepthMax, "lblDepthMax");
			this.lblDepthMax.BackColor = System.Drawing.Color.Transparent;
			this.lblDepthMax.Name = "lblDepthMax";
			// 
			// numUpDwRelatDepthMax
			// 
			resources.ApplyResources(this.numUpDwRelatDepthMax, "numUpDwRelatDepthMax");
			this.numUpDwRelatDepthMax.Increment = new decimal(new int[] {
            2,
            0,
            0,
            0});
			this.numUpDwRelatDepthMax.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
			this.numUpDwRelatDepthMax.Name = "numUpDwRelatDepthMax";
			this.numUpDwRelatDepthMax.Value = new decimal(new int[] {
            4,
            0,
            0,
            0});
			// 
			// lblHint
			// 
			resources.ApplyResources(this.lblHint, "lblHint");
			this.lblHint.BackColor = System.Drawing.Color.Transparent;
			this.lblHint.Name = "lblHint";
			// 
			// tabMenu
			// 
			resources.ApplyResources(this.tabMenu, "tabMenu");
			this.tabMenu.Controls.Add(this.tabPage1);
			this.tabMenu.Controls.Add(this.tabPage2);
			this.tabMenu.Name = "tabMenu";
			this.tabMenu.SelectedIndex = 0;
			// 
			// tabPage1
			// 
			resources.ApplyResources(this.tabPage1, "tabPage1");
			this.tabPage1.Controls.Add(this.lvData);
			this.tabPage1.Controls.Add(this.Pnl);
			this.tabPage1.Controls.Add(this.txtWordComent);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.UseVisualStyleBackColor = true;
			// 
			// lvData
			// 
			resources.ApplyResources(this.lvData, "lvData");
			this.lvData.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colmnWord,
            this.colmnGender,
            this.colmnGenderBook,
            this.colmnDefenition,
            this.colmnExample,
            this.colmnMeaning});
			this.lvData.FullRowSelect = true;
			this.lvData.GridLines = true;
			this.lvData.HideSelection = false;
			this.lvData.Name = "lvData";
			this.lvData.UseCompatibleStateImageBehavior = false;
			this.lvData.View = System.Windows.Forms.View.Details;
			this.lvData.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lvData_ColumnClick);
			this.lvData.SelectedIndexChanged += new System.EventHandler(this.lvData_SelectedIndexChanged);
			// 
			// colmnWord
			// 
			resources.ApplyResources(this.colmnWord, "colmnWord");
			// 
			// colmnGender
			// 
			resources.ApplyResources(this.colmnGender, "colmnGender");
			// 
			// colmnGenderBook
			// 
			resources.ApplyResources(this.colmnGenderBook, "colmnGenderBook");
			// 
			// colmnDefenition
			// 
			resources.ApplyResources(this.colmnDefenition, "colmnDefenition");
			// 
			// colmnExample
			// 
			resources.ApplyResources(this.colmnExample, "colmnExample");
			// 
			// colmnMeaning
			// 
			resources.ApplyResources(this.colmnMeaning, "colmnMeaning");
			// 
			// Pnl
			// 
			resources.ApplyResources(this.Pnl, "Pnl");
			this.Pnl.Controls.Add(this.btnFilter);
			this.Pnl.Controls.Add(this.label);
			this.Pnl.Controls.Add(this.label1);
			this.Pnl.Controls.Add(this.label2);
			this.Pnl.Controls.Add(this.label3);
			this.Pnl.Controls.Add(this.label4);
			this.Pnl.Controls.Add(this.cmbWordRelat);
			this.Pnl.Controls.Add(this.comboBox3);
			this.Pnl.Controls.Add(this.txtWordName);
			this.Pnl.Controls.Add(this.cmbWordGender);
			this.Pnl.Controls.Add(this.cmbLetter);
			this.Pnl.Name = "Pnl";
			// 
			// btnFilter
			// 
			resources.ApplyResources(this.btnFilter, "btnFilter");
			this.btnFilter.Name = "btnFilter";
			this.btnFilter.UseVisualStyleBackColor = true;
			this.btnFilter.Click += new System.EventHandler(this.btnFilter_Click);
			// 
			// label
			// 
			resources.ApplyResources(this.label, "label");
			this.label.Name = "label";
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			// 
			// label2
			// 
			resources.ApplyResources(this.label2, "label2");
			this.label2.Name = "label2";
			// 
			// label3
			// 
			resources.ApplyResources(this.label3, "label3");
			this.label3.Name = "label3";
			// 
			// label4
			// 
			resources.ApplyResources(this.label4, "label4");
			this.label4.Name = "label4";
			// 
			// cmbWordRelat
			// 
			resources.ApplyResources(this.cmbWordRelat, "cmbWordRelat");
			this.cmbWordRelat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbWordRelat.FormattingEnabled = true;
			this.cmbWordRelat.Name = "cmbWordRelat";
			// 
			// comboBox3
			// 
			resources.ApplyResources(this.comboBox3, "comboBox3");
			this.comboBox3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox3.FormattingEnabled = true;
			this.comboBox3.Name = "comboBox3";
			// 
			// txtWordName
			// 
			resources.ApplyResources(this.txtWordName, "txtWordName");
			this.txtWordName.Name = "txtWordName";
			this.txtWordName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtWordName_KeyDown);
			// 
			// cmbWordGender
			// 
			resources.ApplyResources(this.cmbWordGender, "cmbWordGender");
			this.cmbWordGender.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbWordGender.FormattingEnabled = true;
			this.cmbWordGender.Items.AddRange(new object[] {
            resources.GetString("cmbWordGender.Items"),
            resources.GetString("cmbWordGender.Items1"),
            resources.GetString("cmbWordGender.Items2"),
            resources.GetString("cmbWordGender.Items3")});
			this.cmbWordGender.Name = "cmbWordGender";
			// 
			// cmbLetter
			// 
			resources.ApplyResources(this.cmbLetter, "cmbLetter");
			this.cmbLetter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbLetter.FormattingEnabled = true;
			this.cmbLetter.Name = "cmbLetter";
			// 
			// txtWordComent
			// 
			resources.ApplyResources(this.txtWordComent, "txtWordComent");
			this.txtWordComent.HideSelection = false;
			this.txtWordComent.Name = "txtWordComent";
			this.txtWordComent.ReadOnly = true;
			// 
			// tabPage2
			// 
			resources.ApplyResources(this.tabPage2, "tabPage2");
			this.tabPage2.Controls.Add(this.txtOutput);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.UseVisualStyleBackColor = true;
			// 
			// txtOutput
			// 
			resources.ApplyResources(this.txtOutput, "txtOutput");
			this.txtOutput.Name = "txtOutput";
			this.txtOutput.ReadOnly = true;
			// 
			// MainForm
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.tabMenu);
			this.Controls.Add(this.lblHint);
			this.Controls.Add(this.numUpDwRelatDepthMax);
			this.Controls.Add(this.lblDepthMax);
			this.Controls.Add(this.numUpDwRelatResultsMax);
			this.Controls.Add(this.lblResultsMax);
			this.Controls.Add(this.btnFinder);
			this.Controls.Add(this.Pgb);
			this.Controls.Add(this.btnSearch);
			this.Controls.Add(this.txtSearchText);
			this.Controls.Add(this.lblWords);
			this.Name = "MainForm";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
			this.Load += new System.EventHandler(this.MainForm_Load);
			((System.ComponentModel.ISupportInitialize)(this.numUpDwRelatResultsMax)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numUpDwRelatDepthMax)).EndInit();
			this.tabMenu.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.tabPage1.PerformLayout();
			this.Pnl.ResumeLayout(false);
			this.Pnl.PerformLayout();
			this.tabPage2.ResumeLayout(false);
			this.tabPage2.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
		#endregion

		#region Nested types

		private sealed partial class FilterCriteria
		{
			/// <summary>
			/// -1 means any source line, and otherwise it is a 0-based line index.
			/// </summary>
			public int SourceIndex;
			/// <summary>
			/// 0 means any relation.
			/// </summary>
			public int RelationType;
			/// <summary>
			/// 0 means any length.
			/// </summary>
			public int Length;
			/// <summary>
			/// Empty means any category.
			/// </summary>
			public string Category;
			/// <summary>
			/// Trimmed and lower-cased word text, where empty means no text filter.
			/// </summary>
			public string Text;
		}

		#endregion
	}
}
