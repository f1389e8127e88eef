/*
 * Reads chapter details from chapters.xml into chapterList, a chosen main text into quranList and
 * an optional second text into simpleQuranList, then renders the selected chapter as generated
 * HTML in webPage. Load calls GetChaptersInfo first; setting the two combo indices then fires
 * their handlers, which load the verse files and call FillUrl, and selecting the first row renders
 * that chapter. FillUrl filters both verse lists by the selected chapter number and lines them up
 * by verse number. A search builds a separate page in webSearch whose links carry "chapter_verse"
 * fragments, and webSearch_Navigated parses them back into a FillUrl call. XML and data errors are
 * swallowed, which leaves lists empty or partly filled.
 */
using Calvotra.Win.CommonLibrary;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using CommonUtil;
using Abjad4;
using System.Xml.Linq;
using System.IO;
using Interfaces;
using App;

namespace Abjad4.Quran
{
	public class QuranForm : Form
	{
		/// <summary>
		/// Chapters in the order of chapters.xml. SetQuranData indexes this list by ChapterId - 1,
		/// so chapter n must stay at position n - 1; sorting only reorders copies of it.
		/// </summary>
		List<QuranChapter> chapterList = new List<QuranChapter>();
		/// <summary>
		/// Verses of the text chosen in cmbQuran; the whole list is replaced on each selection.
		/// </summary>
		List<QuranData> quranList = new List<QuranData>();
		/// <summary>
		/// Verses of the second text chosen in cmbChapterName; it is empty when index 0 is chosen.
		/// </summary>
		List<QuranData> simpleQuranList = new List<QuranData>();
		/// <summary>
		/// CSS class name for the second-text div; when it is empty, FillUrl writes an empty
		/// placeholder div instead.
		/// </summary>
		string secondTextClass = "";

		public QuranForm()
		{
			InitializeComponent();
		}

		private void QuranForm_Load(object sender, EventArgs e)
		{
			// Must run before the combo indices are set, because SetQuranData writes AudioUrl into
			// chapterList entries by position.
			GetChaptersInfo();
			FillChapterList(chapterList);
			// Changing SelectedIndex from its initial -1 fires the handlers that load the verse
			// files.
			cmbQuran.SelectedIndex = 0;
			cmbChapterName.SelectedIndex = 0;
			if (lvChapter.Items.Count > 0)
			{
				// Selecting the row fires lvChapter_SelectedIndexChanged, which renders the first
				// listed chapter.
				lvChapter.Items[0].Selected = true;
			}
		}

		/// <summary>
		/// Builds one QuranChapter per chapter element. A missing or non-numeric attribute throws,
		/// the catch swallows it, and chapterList keeps only the chapters added before the failure.
		/// </summary>
		private void GetChaptersInfo()
		{
			try
			{
				XDocument document = XDocument.Load(Path.Combine(AbjadPlugins.DataPath, "chapters.xml"));
				IEnumerable<XElement> chapterElements = document.Descendants("chapter");
				IEnumerable<XElement> pageElements = document.Descendants("page");
				IEnumerable<XElement> partElements = document.Descendants("part");
				// Page and Juz fall back to the previous chapter's values when no page or part
				// element names this chapter. Both start at 1, so chapter 3 with no page entry
				// gets chapter 2's Page.
				int lastPage = 1;
				int lastJuz = 1;

				foreach (XElement chapterElement in chapterElements)
				{
					QuranChapter chapter = new QuranChapter();
					chapter.Number = Convert.ToInt32(chapterElement.Attribute("index").Value);
					chapter.NumberOfVerses = Convert.ToInt32(chapterElement.Attribute("verses").Value);
					chapter.StartPageIndex = Convert.ToInt32(chapterElement.Attribute("start").Value);
					chapter.ArabicName = chapterElement.Attribute("name").Value;
					chapter.EnglishName = chapterElement.Attribute("title").Value;
					chapter.PersianName = chapterElement.Attribute("meaning").Value;
					// A type of "first", compared ignoring case, gives Meccan; any other value
					// gives Medinan.
					chapter.ChapterType = string.Compare(chapterElement.Attribute("type").Value, "first", true) != 0
						? StringTable.Medinan
						: StringTable.Meccan;
					chapter.OrderWhenDescended = Convert.ToInt32(chapterElement.Attribute("order").Value);

					// Takes the first page element whose chapter attribute equals this chapter's
					// number; each lookup rescans all page elements.
					XElement pageElement = pageElements.FirstOrDefault(x => Convert.ToInt32(x.Attribute("chapter").Value) == chapter.Number);
					if (pageElement != null)
					{
						chapter.Page = Convert.ToInt32(pageElement.Attribute("index").Value);
					}
					else
					{
						chapter.Page = lastPage;
					}

					XElement partElement = partElements.FirstOrDefault(x => Convert.ToInt32(x.Attribute("chapter").Value) == chapter.Number);
					if (partElement != null)
					{
						chapter.Juz = Convert.ToInt32(partElement.Attribute("index").Value);
					}
					else
					{
						chapter.Juz = lastJuz;
					}

					lastPage = chapter.Page;
					lastJuz = chapter.Juz;
					chapterList.Add(chapter);
				}
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Rebuilds the list view from the given list. Name holds the chapter number, which FillUrl
		/// uses as the key to select a row, and Tag holds the chapter object that FillUrl reads
		/// back.
		/// </summary>
		private void FillChapterList(List<QuranChapter> chapters)
		{
			lvChapter.Items.Clear();
			foreach (QuranChapter chapter in chapters)
			{
				ListViewItem item = new ListViewItem();
				item.Name = chapter.Number.ToString();
				item.Text = chapter.Number.ToString();
				item.SubItems.Add(chapter.ArabicName);
				item.SubItems.Add(chapter.EnglishName);
				item.SubItems.Add(chapter.PersianName);
				item.SubItems.Add(chapter.ChapterType);
				item.SubItems.Add(chapter.StartPageIndex.ToString());
				item.Tag = chapter;
				lvChapter.Items.Add(item);
			}
		}

		/// <summary>
		/// Replaces quranList with every verse of the given file, keeping the text and its
		/// RemoveSigns form, which searches and highlighting compare against. On a load or parse
		/// error the catch leaves the verses read so far.
		/// </summary>
		private void SetQuranData(string fileName)
		{
			try
			{
				IEnumerable<XElement> chapterElements = XDocument.Load(Path.Combine(AbjadPlugins.DataPath, fileName)).Descendants("chapter");
				quranList = new List<QuranData>();
				foreach (XElement chapterElement in chapterElements)
				{
					int chapterId = Convert.ToInt32(chapterElement.Attribute("index").Value);
					foreach (XElement verseElement in chapterElement.Descendants("verse"))
					{
						QuranData verse = new QuranData();
						verse.ChapterId = chapterId;
						verse.Number = Convert.ToInt32(verseElement.Attribute("index").Value);
						verse.Text = verseElement.Attribute("text").Value;
						verse.PlainText = WordHelper.RemoveSigns(verse.Text);
						// The first verse may carry an audio attribute. Its value, or an empty
						// string, is stored on the chapter at position ChapterId - 1, and FillUrl
						// writes it above the verses when it is non-empty.
						if (verse.Number == 1)
						{
							if (verseElement.Attribute("audio") != null)
							{
								chapterList[verse.ChapterId - 1].AudioUrl = verseElement.Attribute("audio").Value;
							}
							else
							{
								chapterList[verse.ChapterId - 1].AudioUrl = "";
							}
						}
						quranList.Add(verse);
					}
				}
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Parses the same way as SetQuranData, but into simpleQuranList and without audio. The
		/// list is reset first, so an empty name leaves it empty and FillUrl shows no second text.
		/// </summary>
		private void SetSimpleQuranData(string fileName)
		{
			try
			{
				simpleQuranList = new List<QuranData>();
				if (string.IsNullOrEmpty(fileName))
				{
					return;
				}

				foreach (XElement chapterElement in XDocument.Load(Path.Combine(AbjadPlugins.DataPath, fileName)).Descendants("chapter"))
				{
					int chapterId = Convert.ToInt32(chapterElement.Attribute("index").Value);
					foreach (XElement verseElement in chapterElement.Descendants("verse"))
					{
						QuranData verse = new QuranData();
						verse.ChapterId = chapterId;
						verse.Number = Convert.ToInt32(verseElement.Attribute("index").Value);
						verse.Text = verseElement.Attribute("text").Value;
						verse.PlainText = WordHelper.RemoveSigns(verse.Text);
						simpleQuranList.Add(verse);
					}
				}
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Rebuilds the view from a sorted copy, so chapterList itself keeps file order. A click
		/// always sorts ascending, and column indices 0 to 5 follow the order the columns are added
		/// in InitializeComponent.
		/// </summary>
		private void SortChapters(object sender, ColumnClickEventArgs e)
		{
			switch (e.Column)
			{
				case 0:
					FillChapterList((from x in chapterList
									 orderby x.Number
									 select x).ToList());
					break;
				case 1:
					FillChapterList((from x in chapterList
									 orderby x.ArabicName
									 select x).ToList());
					break;
				case 2:
					FillChapterList((from x in chapterList
									 orderby x.EnglishName
									 select x).ToList());
					break;
				case 3:
					FillChapterList((from x in chapterList
									 orderby x.PersianName
									 select x).ToList());
					break;
				case 4:
					FillChapterList((from x in chapterList
									 orderby x.ChapterType
									 select x).ToList());
					break;
				case 5:
					FillChapterList((from x in chapterList
									 orderby x.StartPageIndex
									 select x).ToList());
					break;
			}
		}

		/// <summary>
		/// Maps the combo index to a verse file name, reloads quranList and redraws. The initial
		/// name is kept only for indices outside 0 to 5.
		/// </summary>
		private void cmbQuran_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				string fileName = "quran-tr-diacritics-xml/tr.diyanet.xml";

				if (cmbQuran.SelectedIndex == 0)
				{
					fileName =
						"simple.v1.xml";
				}
				else if (cmbQuran.SelectedIndex == 1)
				{
					fileName =
						"uthmani-min.v1.xml";
				}
				else if (cmbQuran.SelectedIndex == 2)
				{
					fileName =
						"uthmani.v1.xml";
				}
				else if (cmbQuran.SelectedIndex == 3)
				{
					fileName =
						"en.v1.xml";
				}
				else if (cmbQuran.SelectedIndex == 4)
				{
					fileName =
						"ur.v1.xml";
				}
				else if (cmbQuran.SelectedIndex == 5)
				{
					fileName =
						"quran-text.v1.xml";
				}

				SetQuranData(fileName);
			}
			catch (Exception)
			{
			}

			// Called outside the try, so the page is redrawn even when loading failed; with zero
			// arguments it shows the selected chapter without highlighting.
			FillUrl(0, 0, "", false);
		}

		/// <summary>
		/// Maps the combo index to a relative name that is passed to SetSimpleQuranData, and picks
		/// secondTextClass by testing the name's prefix against the StringTable language strings. Index 0 gives
		/// an empty name, which clears the second text.
		/// </summary>
		private void cmbChapterName_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				string ganjoorUrl = "";

				if (cmbChapterName.SelectedIndex == 0)
				{
					ganjoorUrl = "";
				}
				else if (cmbChapterName.SelectedIndex == 1)
					ganjoorUrl = "0/158/141";
				else if (cmbChapterName.SelectedIndex == 2)
					ganjoorUrl = "0/159/142";
				else if (cmbChapterName.SelectedIndex == 3)
					ganjoorUrl = "0/199/162";
				else if (cmbChapterName.SelectedIndex == 4)
					ganjoorUrl = "0/328/176";
				else if (cmbChapterName.SelectedIndex == 5)
					ganjoorUrl = "0/329/177";
				else if (cmbChapterName.SelectedIndex == 6)
					ganjoorUrl = "0/330/178";
				else if (cmbChapterName.SelectedIndex == 7)
					ganjoorUrl = "0/332/179";
				else if (cmbChapterName.SelectedIndex == 8)
					ganjoorUrl = "0/333/180";
				else if (cmbChapterName.SelectedIndex == 9)
					ganjoorUrl = "0/379/205";
				else if (cmbChapterName.SelectedIndex == 10)
					ganjoorUrl = "0/384/220";
				else if (cmbChapterName.SelectedIndex == 11)
					ganjoorUrl = "0/394/240";
				else if (cmbChapterName.SelectedIndex == 12)
					ganjoorUrl = "0/395/241";
				else if (cmbChapterName.SelectedIndex == 13)
					ganjoorUrl = "0/396/242";
				else if (cmbChapterName.SelectedIndex == 14)
					ganjoorUrl = "0/400/243";
				else if (cmbChapterName.SelectedIndex == 15)
					ganjoorUrl = "0/401/245";
				else if (cmbChapterName.SelectedIndex == 16)
					ganjoorUrl = "0/402/246";
				else if (cmbChapterName.SelectedIndex == 17)
					ganjoorUrl = "0/403/247";
				else if (cmbChapterName.SelectedIndex == 18)
					ganjoorUrl = "0/404/248";
				else if (cmbChapterName.SelectedIndex == 19)
					ganjoorUrl = "0/413/250";
				else if (cmbChapterName.SelectedIndex == 20)
					ganjoorUrl = "0/414/251";
				else if (cmbChapterName.SelectedIndex == 21)
					ganjoorUrl = "0/429/265";
				else if (cmbChapterName.SelectedIndex == 22)
					ganjoorUrl = "0/430/266";
				else if (cmbChapterName.SelectedIndex == 23)
					ganjoorUrl = "0/431/267";
				else if (cmbChapterName.SelectedIndex == 24)
					ganjoorUrl = "0/432/268";
				else if (cmbChapterName.SelectedIndex == 25)
					ganjoorUrl = "0/433/269";
				else if (cmbChapterName.SelectedIndex == 26)
					ganjoorUrl = "0/436/271";
				else if (cmbChapterName.SelectedIndex == 27)
					ganjoorUrl = "0/437/272";
				else if (cmbChapterName.SelectedIndex == 28)
					ganjoorUrl = "0/684/444";

				if (ganjoorUrl.StartsWith(StringTable.languageAr))
				{
					secondTextClass = "arabic";
				}
				else if (ganjoorUrl.StartsWith(StringTable.languageEn))
				{
					secondTextClass = "english";
				}
				else if (ganjoorUrl.StartsWith(StringTable.languageUr))
				{
					secondTextClass = "urdu";
				}
				else
				{
					secondTextClass = "";
				}

				// Loading after secondTextClass is set keeps the class name and the loaded second text in step
				// for the redraw below.
				SetSimpleQuranData(ganjoorUrl);
			}
			catch (Exception)
			{
			}

			FillUrl(0, 0, "", false);
		}

		/// <summary>
		/// Also fires while FillUrl itself changes the selection; the isFillingUrl guard turns that
		/// nested call into a no-op.
		/// </summary>
		private void lvChapter_SelectedIndexChanged(object sender, EventArgs e)
		{
			FillUrl(0, 0, "", false);
		}

		/// <summary>
		/// Renders the selected chapter into webPage. A non-zero chapterNumber is used as a list
		/// item key to select that row first. A non-empty searchText highlights in
		/// red each verse whose plain text contains it, checked in quranList when isGhaznawi is
		/// true and in the second text otherwise. verseNumber marks the verse to scroll to.
		/// </summary>
		private void FillUrl(int chapterNumber, int verseNumber, string searchText, bool isGhaznawi)
		{
			// Guards against re-entry: changing the selection below raises
			// lvChapter_SelectedIndexChanged, which calls back in here. Every early return resets
			// the flag.
			if (isFillingUrl)
				return;
			isFillingUrl = true;

			// Cleared first so that an early return leaves a blank page rather than the previous
			// chapter.
			webPage.DocumentText = "";

			if (chapterNumber != 0)
			{
				lvChapter.SelectedItems.Clear();
				// Looks the row up by Name: chapterNumber 2 selects the row named "2", wherever
				// sorting has placed it.
				lvChapter.Items[chapterNumber.ToString()].Selected = true;
			}

			// There is nothing to show without loaded verses or a selected row.
			if (quranList.Count == 0 || lvChapter.SelectedItems.Count == 0)
			{
				isFillingUrl = false;
				return;
			}

			QuranChapter selectedChapter = lvChapter.SelectedItems[0].Tag as QuranChapter;
			if (selectedChapter == null)
			{
				isFillingUrl = false;
				return;
			}

			List<QuranData> sourceQuranList = (from x in quranList
											   where x.ChapterId == selectedChapter.Number
											   select x).ToList();

			// Verse n of the chapter is read below at position n - 1 of this list, so the second
			// text must list each chapter's verses from 1 without gaps.
			List<QuranData> simpleSourceQuranList = (from x in simpleQuranList
													 where x.ChapterId == selectedChapter.Number
													 select x).ToList();

			// The stylesheet defines the classes arabic, english and urdu, which are the only
			// values secondTextClass can take besides empty.
			StringBuilder quranHTML = new StringBuilder();
			quranHTML.AppendLine("<html>");
			quranHTML.AppendLine("<head>");
			quranHTML.AppendLine("    <meta http-equiv=\"Content-Type\" content=\"text/html; charset=utf-8\"/>");
			quranHTML.AppendLine("    <meta http-equiv=\"cache-control\" content=\"no-cache\"/>");
			quranHTML.AppendLine("    <style type=\"text/css\">");
			quranHTML.AppendLine("        body { font-family: Tahoma; margin: 10px; }");
			quranHTML.AppendLine("        .verses { padding: 6px; }");
			quranHTML.AppendLine("        a { color: #000080; text-decoration: none; }");
			quranHTML.AppendLine("        .number {");
			quranHTML.AppendLine("            padding: 4px;");
			quranHTML.AppendLine("            color: #004080;");
			quranHTML.AppendLine("        }");
			quranHTML.AppendLine("        .arabic {");
			quranHTML.AppendLine("            font-family: Traditional Arabic;");
			quranHTML.AppendLine("            font-size: 18pt;");
			quranHTML.AppendLine("            line-height: 150%;");
			quranHTML.AppendLine("            text-align: justify;");
			quranHTML.AppendLine("            padding: 4px;");
			quranHTML.AppendLine("            margin: 2px;");
			quranHTML.AppendLine("        }");
			quranHTML.AppendLine("        .english {");
			quranHTML.AppendLine("            font-family: Tahoma;");
			quranHTML.AppendLine("            font-size: 12pt;");
			quranHTML.AppendLine("            line-height: 150%;");
			quranHTML.AppendLine("            text-align: justify;");
			quranHTML.AppendLine("            padding: 4px;");
			quranHTML.AppendLine("            margin: 2px;");
			quranHTML.AppendLine("        }");
			quranHTML.AppendLine("        .urdu {");
			quranHTML.AppendLine("            font-family: Arial;");
			quranHTML.AppendLine("            font-size: 18pt;");
			quranHTML.AppendLine("            text-align: justify;");
			quranHTML.AppendLine("            direction: rtl;");
			quranHTML.AppendLine("            margin: 2px;");
			quranHTML.AppendLine("        }");
			quranHTML.AppendLine("        .info {");
			quranHTML.AppendLine("            background-color: #87CEEB;");
			quranHTML.AppendLine("        }");
			quranHTML.AppendLine("    </style>");
			quranHTML.AppendLine("</head>");
			quranHTML.AppendLine("<body bgcolor=\"#E5FFCC\" link=\"#000080\" alink=\"#000080\" vlink=\"#000080\">");
			quranHTML.AppendLine("<a name=\"top\"></a>");
			quranHTML.AppendLine("<br />");
			// Script files are referenced by the local file paths that GetScriptPath returns.
			quranHTML.AppendLine("<script type=\"text/javascript\" src=\"" + GetScriptPath("common.js") + "\"></script>");
			quranHTML.AppendLine("<script type=\"text/javascript\" src=\"" + GetScriptPath("player.js") + "\" charset=\"utf-8\"></script>");
			quranHTML.AppendLine("<script type=\"text/javascript\" src=\"" + GetScriptPath("highlight.js") + "\"></script>");
			quranHTML.AppendLine("<p></p>");
			quranHTML.AppendLine("<script type=\"text/javascript\" src=\"" + GetScriptPath("init.js") + "\" defer=\"defer\"></script>");
			quranHTML.AppendLine("<div class=\"content\">");
			quranHTML.AppendLine("<div class=\"info\"><b>" + StringTable.Quran + "</b><br />");
			quranHTML.AppendLine(StringTable.Number + " | " + selectedChapter.Number + ": " + selectedChapter.ArabicName
				+ " | " + StringTable.TypeOfChapter + ": " + selectedChapter.ChapterType
				+ " | " + StringTable.Page + ": " + selectedChapter.Page
				+ " | " + StringTable.Juz + ": " + selectedChapter.Juz
				+ " | " + StringTable.NumberOfVerses + ": " + selectedChapter.NumberOfVerses);
			quranHTML.AppendLine("</div>");
			quranHTML.AppendLine("<div class=\"verses\">");

			// The chapter's audio attribute value is inserted as raw markup inside an
			// arabic-styled block.
			if (!string.IsNullOrEmpty(selectedChapter.AudioUrl))
			{
				quranHTML.AppendLine("<br />");
				quranHTML.Append("<div class=\"arabic\">" + selectedChapter.AudioUrl + "</div>");
				quranHTML.AppendLine("<div></div>");
				quranHTML.AppendLine("<br />");
			}

			foreach (var verse in sourceQuranList)
			{
				quranHTML.AppendLine("<br />");
				quranHTML.AppendLine("<div class=\"arabic\">");

				bool isMatch = false;
				// Each verse gets an anchor named by its number, so the page can be addressed
				// verse by verse.
				quranHTML.Append("<a name=\"" + verse.Number.ToString() + "\"></a>");
				// Highlighting and the goto anchor apply only when a search term is passed; the
				// plain chapter view skips both.
				if (!string.IsNullOrEmpty(searchText))
				{
					if (isGhaznawi)
					{
						isMatch = verse.PlainText.Contains(searchText);
					}
					else
						isMatch = verse.Number <= simpleSourceQuranList.Count && simpleSourceQuranList[verse.Number - 1].PlainText.Contains(searchText);

					// A search link for chapter 2, verse 255 passes verseNumber 255, so this anchor
					// sits before verse 255, and the script added near the end sets the hash to
					// it.
					if (verse.Number == verseNumber)
					{
						quranHTML.Append(@"<a name=""goto""></a>");
					}
					if (isMatch)
					{
						quranHTML.Append(@"<font color=""red"">");
					}
				}
				quranHTML.Append(verse.Text);
				if (isMatch)
				{
					quranHTML.Append(@"</font>");
				}

				quranHTML.AppendLine(" <span class=\"number\">(" + verse.Number.ToString() + ")</span>");
				quranHTML.AppendLine("</div>");

				// Without a second-text class, an empty div keeps the layout at one block per
				// verse.
				if (string.IsNullOrEmpty(secondTextClass))
				{
					quranHTML.AppendLine("<div></div>");
				}
				else
				{
					quranHTML.AppendLine("<div class=\"" + secondTextClass + "\">");

					// A class can be set while simpleQuranList is empty, for example after a
					// failed load; then only the number in brackets is written.
					if (simpleSourceQuranList.Count != 0)
					{
						if (isMatch)
						{
							quranHTML.Append(@"<font color=""red"">" + simpleSourceQuranList[verse.Number - 1].Text + @"</font>");
						}
						else
						{
							quranHTML.Append(simpleSourceQuranList[verse.Number - 1].Text);
						}
					}

					quranHTML.AppendLine(" <span class=\"number\">[" + verse.Number.ToString() + "]</span>");
					quranHTML.AppendLine("</div>");
				}

				quranHTML.AppendLine("<br />");
			}

			quranHTML.AppendLine("<p>&nbsp;</p>");
			quranHTML.AppendLine("</div>");
			quranHTML.AppendLine("<script type=\"text/javascript\" src=\"" + GetScriptPath("finish.js") + "\" defer=\"defer\"></script>");
			quranHTML.AppendLine("<p></p>");
			quranHTML.AppendLine("<script type=\"text/javascript\" src=\"" + GetScriptPath("scroll.js") + "\"></script>");
			quranHTML.AppendLine("<script type=\"text/javascript\" src=\"" + GetScriptPath("player-end.js") + "\" charset=\"utf-8\"></script>");
			quranHTML.AppendLine("<script type=\"text/javascript\" src=\"" + GetScriptPath("search.js") + "\"></script>");
			quranHTML.AppendLine("</div>");
			quranHTML.AppendLine("<p>&nbsp;</p>");
			// Appended only when a target verse was given, so normal chapter views open at the
			// top.
			if (verseNumber != 0)
			{
				quranHTML.AppendLine("<script type=\"text/javascript\">window.location.hash = \"goto\";</script>");
			}
			quranHTML.AppendLine("</body>");
			quranHTML.AppendLine("</html>");

			// Setting DocumentText replaces the whole page; the flag is released only after the
			// new document is assigned.
			webPage.DocumentText = quranHTML.ToString();
			webPage.Refresh();

			isFillingUrl = false;
		}

		/// <summary>
		/// Resolves to the Scripts folder under the executable's directory.
		/// </summary>
		private string GetScriptPath(string fileName)
		{
			return Path.Combine(Application.StartupPath, "Scripts", fileName);
		}

		/// <summary>
		/// Set while FillUrl runs; see the guard at the start of FillUrl.
		/// </summary>
		bool isFillingUrl = false;

		/// <summary>
		/// Strips signs from the pattern with RemoveSigns, the same transform applied to each
		/// verse's PlainText, so signs in either do not affect matching. A whole number selects
		/// that verse number in every chapter, ordered by chapter; otherwise the radio buttons
		/// choose which list is searched by substring.
		/// </summary>
		private void btnSearch_Click(object sender, EventArgs e)
		{
			// Adds the pattern to the drop-down history once; an identical string is not added
			// again.
			if (!cmbSearchPattern.Items.Contains(cmbSearchPattern.Text))
			{
				cmbSearchPattern.Items.Add(cmbSearchPattern.Text);
			}

			List<QuranData> results = null;
			string searchText = WordHelper.RemoveSigns(cmbSearchPattern.Text);
			int searchNumber = 0;
			// "255" parses, so verse 255 of every chapter is returned, and chapters with fewer
			// verses give nothing. Numeric input ignores the radio buttons.
			if (int.TryParse(searchText, out searchNumber))
			{
				results = (from x in quranList
						   where x.Number == searchNumber
						   orderby x.ChapterId
						   select x).ToList();
			}
			else if (rbGhaznawi.Checked)
			{
				results = (from x in quranList
						   where x.PlainText.Contains(searchText)
						   select x).ToList();
			}
			else if (rbSimple.Checked)
			{
				results = (from x in simpleQuranList
						   where x.PlainText.Contains(searchText)
						   select x).ToList();
			}

			StringBuilder quranHTML = new StringBuilder();
			quranHTML.AppendLine("<html>");
			quranHTML.AppendLine("<head>");
			quranHTML.AppendLine("    <meta http-equiv=\"Content-Type\" content=\"text/html; charset=utf-8\"/>");
			// The page direction follows the form's RightToLeft setting.
			quranHTML.AppendLine("    <style type=\"text/css\"> body { direction: "
				+ ((RightToLeft == System.Windows.Forms.RightToLeft.Yes) ? "rtl" : "ltr")
				+ "; } </style>");
			quranHTML.AppendLine("    <style type=\"text/css\">");
			quranHTML.AppendLine("        body { font-family: Tahoma; margin: 10px; }");
			quranHTML.AppendLine("        .verse { padding: 4px; }");
			quranHTML.AppendLine("        a { color: #000080; text-decoration: none; }");
			quranHTML.AppendLine("        .number {");
			quranHTML.AppendLine("            padding: 4px;");
			quranHTML.AppendLine("            color: #004080;");
			quranHTML.AppendLine("            font-size: 10pt;");
			quranHTML.AppendLine("        }");
			quranHTML.AppendLine("        .result {");
			// The font of the result class depends on the current interface language; for any
			// other language only the shared rules below apply.
			if (SettingsStore.CurrentLanguageString().ToLower() == StringTable.languageAr)
			{
				quranHTML.AppendLine("            font-family: Traditional Arabic;");
				quranHTML.AppendLine("            font-size: 18pt;");
				quranHTML.AppendLine("            padding: 4px;");
			}
			else if (SettingsStore.CurrentLanguageString().ToLower() == StringTable.languageEn)
			{
				quranHTML.AppendLine("            font-family: Tahoma;");
				quranHTML.AppendLine("            font-size: 12pt;");
				quranHTML.AppendLine("            padding: 4px;");
			}
			else if (SettingsStore.CurrentLanguageString().ToLower() == StringTable.languageUr)
			{
				quranHTML.AppendLine("            font-family: Arial;");
				quranHTML.AppendLine("            font-size: 18pt;");
				quranHTML.AppendLine("            direction: rtl;");
			}
			quranHTML.AppendLine("            line-height: 150%;");
			quranHTML.AppendLine("            border-bottom: 1px solid #C0C0C0;");
			quranHTML.AppendLine("            margin-bottom: 4px;");
			quranHTML.AppendLine("            text-align: right;");
			quranHTML.AppendLine("        }");
			quranHTML.AppendLine("        .arabic {");
			quranHTML.AppendLine("            font-family: Traditional Arabic;");
			quranHTML.AppendLine("            font-size: 18pt;");
			quranHTML.AppendLine("            line-height: 150%;");
			quranHTML.AppendLine("            text-align: justify;");
			quranHTML.AppendLine("            padding: 4px;");
			quranHTML.AppendLine("        }");
			quranHTML.AppendLine("        .english {");
			quranHTML.AppendLine("            font-family: Tahoma;");
			quranHTML.AppendLine("            font-size: 12pt;");
			quranHTML.AppendLine("            line-height: 150%;");
			quranHTML.AppendLine("            text-align: justify;");
			quranHTML.AppendLine("            padding: 4px;");
			quranHTML.AppendLine("        }");
			quranHTML.AppendLine("        .urdu {");
			quranHTML.AppendLine("            font-family: Arial;");
			quranHTML.AppendLine("            font-size: 18pt;");
			quranHTML.AppendLine("            text-align: justify;");
			quranHTML.AppendLine("            direction: rtl;");
			quranHTML.AppendLine("        }");
			quranHTML.AppendLine("    </style>");
			quranHTML.AppendLine("</head>");
			quranHTML.AppendLine("<body bgcolor=\"#E5FFCC\" link=\"#000080\" alink=\"#000080\" vlink=\"#000080\">");

			foreach (QuranData hit in results)
			{
				// Each hit's chapter is looked up by number for the header line.
				QuranChapter chapter = (from x in chapterList
										where x.Number == hit.ChapterId
										select x).SingleOrDefault();

				// The link target "#chapter_verse", such as "#2_255", is what webSearch_Navigated
				// parses to open that verse on the first tab.
				quranHTML.Append("<div class=\"info\"><a href=\"#" + hit.ChapterId.ToString() + "_" + hit.Number.ToString() + "\">"
					+ StringTable.Number + " | " + chapter.Number.ToString() + ": " + chapter.ArabicName
					+ " | " + StringTable.TypeOfChapter + ": " + chapter.ChapterType
					+ " | " + StringTable.Page + ": " + chapter.Page.ToString()
					+ " | " + StringTable.Juz + ": " + chapter.Juz.ToString()
					+ "</a></div>");

				// Hits from quranList show their own text and the matching second-text verse, or
				// nothing if there is none. Hits from simpleQuranList show the quranList verse
				// above the hit itself.
				if (rbGhaznawi.Checked)
				{
					QuranData translation = (from x in simpleQuranList
											 where x.ChapterId == hit.ChapterId && x.Number == hit.Number
											 select x).SingleOrDefault();
					quranHTML.AppendLine("<div class=\"arabic\">" + hit.Text
						+ " <span class=\"number\">(" + hit.Number.ToString() + ")</span></div>");
					quranHTML.AppendLine("<div class=\"result " + secondTextClass + "\">"
						+ (translation != null ? translation.Text : "") + "</div>");
				}
				else
				{
					// Single requires exactly one quranList verse with this chapter and number.
					QuranData verse = (from x in quranList
									   where x.ChapterId == hit.ChapterId && x.Number == hit.Number
									   select x).Single();
					quranHTML.AppendLine("<div class=\"arabic\">" + verse.Text
						+ " <span class=\"number\">(" + hit.Number.ToString() + ")</span></div>");
					quranHTML.AppendLine("<div class=\"result " + secondTextClass + "\">" + hit.Text + "</div>");
				}

				quranHTML.AppendLine("<hr />");
			}

			quranHTML.AppendLine("</body>");
			quranHTML.AppendLine("</html>");

			// The new page replaces the previous results once the browser's blank page is ready.
			webSearch.DocumentText = quranHTML.ToString();
		}

		/// <summary>
		/// Fires after each navigation in the results browser and acts only on a "chapter_verse"
		/// fragment. "#2_255" becomes "2_255", splits into "2" and "255", and calls FillUrl(2, 255,
		/// ...) with the current pattern and radio choice, then switches to the first tab. A URL
		/// without a fragment splits into one part and is ignored.
		/// </summary>
		private void webSearch_Navigated(object sender, WebBrowserNavigatedEventArgs e)
		{
			var fragment = e.Url.Fragment.Replace("#", "");
			var parts = fragment.Split('_');
			if (parts.Length == 2)
			{
				FillUrl(Convert.ToInt32(parts[0]), Convert.ToInt32(parts[1]), WordHelper.RemoveSigns(cmbSearchPattern.Text), rbGhaznawi.Checked);
				// Lets pending window messages, such as the selection change and the page load, be
				// processed before switching tabs.
				Application.DoEvents();
				tabControl1.SelectedIndex = 0;
			}
		}

		/// <summary>
		/// Enter runs the same search as the button; marking the key handled stops the combo box's
		/// default Enter handling.
		/// </summary>
		private void cmbSearchPattern_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Enter)
			{
				e.Handled = true;
				btnSearch_Click(null, EventArgs.Empty);

			}
		}

		private System.ComponentModel.IContainer components = null;
		private TabControl tabControl1;
		private TabPage tabContents;
		private SplitContainer splitContainer1;
		private TabPage tabSearch;
		private ListView lvChapter;
		private ColumnHeader colNumber;
		private ColumnHeader colArabicName;
		private ColumnHeader colEnglishName;
		private ColumnHeader colPersianName;
		private Abjad4.Reader.AWebBrowser webPage;
		private Panel pnlOptions;
		private ComboBox cmbChapterName;
		private Label lblChapterName;
		private ColumnHeader colChapterType;
		private ColumnHeader colStartPage;
		private ComboBox cmbQuran;
		private Label lblQuran;
		private Button btnSearch;
		private ComboBox cmbSearchPattern;
		private Label lblSearchPattern;
		private RadioButton rbSimple;
		private RadioButton rbGhaznawi;
		private WebBrowser webSearch;

		/// <summary>
		/// Disposes the component container only on explicit disposal, then lets the base form
		/// dispose its controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds and lays out the controls, taking text, sizes and combo entries from the form's
		/// resources. It wires the event handlers the form relies on, makes rbGhaznawi the default
		/// search mode, and turns off multiple selection in lvChapter, which FillUrl relies on by
		/// reading only the first selected item.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(QuranForm));
			this.splitContainer1 = new SplitContainer();
			this.lvChapter = new ListView();
			this.colNumber = new ColumnHeader();
			this.colArabicName = new ColumnHeader();
			this.colEnglishName = new ColumnHeader();
			this.colPersianName = new ColumnHeader();
			this.colChapterType = new ColumnHeader();
			this.colStartPage = new ColumnHeader();
			this.pnlOptions = new Panel();
			this.cmbQuran = new ComboBox();
			this.lblQuran = new Label();
			this.cmbChapterName = new ComboBox();
			this.lblChapterName = new Label();
			this.tabControl1 = new TabControl();
			this.tabContents = new TabPage();
			this.tabSearch = new TabPage();
			this.webSearch = new WebBrowser();
			this.btnSearch = new Button();
			this.cmbSearchPattern = new ComboBox();
			this.lblSearchPattern = new Label();
			this.rbSimple = new RadioButton();
			this.rbGhaznawi = new RadioButton();
			this.webPage = new Abjad4.Reader.AWebBrowser();
			((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			this.pnlOptions.SuspendLayout();
			this.tabControl1.SuspendLayout();
			this.tabContents.SuspendLayout();
			this.tabSearch.SuspendLayout();
			this.SuspendLayout();
			// 
			// splitContainer1
			// 
			resources.ApplyResources(this.splitContainer1, "splitContainer1");
			this.splitContainer1.FixedPanel = FixedPanel.Panel1;
			this.splitContainer1.Name = "splitContainer1";
			this.splitContainer1.Panel1.Controls.Add(this.lvChapter);
			this.splitContainer1.Panel2.Controls.Add(this.webPage);
			this.splitContainer1.Panel2.Controls.Add(this.pnlOptions);
			// 
			// lvChapter
			// 
			this.lvChapter.Columns.AddRange(new ColumnHeader[] {
				this.colNumber,
				this.colArabicName,
				this.colEnglishName,
				this.colPersianName,
				this.colChapterType,
				this.colStartPage});
			resources.ApplyResources(this.lvChapter, "lvChapter");
			this.lvChapter.FullRowSelect = true;
			this.lvChapter.GridLines = true;
			this.lvChapter.HideSelection = false;
			this.lvChapter.MultiSelect = false;
			this.lvChapter.Name = "lvChapter";
			this.lvChapter.UseCompatibleStateImageBehavior = false;
			this.lvChapter.View = View.Details;
			this.lvChapter.ColumnClick += new ColumnClickEventHandler(this.SortChapters);
			this.lvChapter.SelectedIndexChanged += new EventHandler(this.lvChapter_SelectedIndexChanged);
			// 
			// column headers
			// 
			resources.ApplyResources(this.colNumber, "colNumber");
			resources.ApplyResources(this.colArabicName, "colArabicName");
			resources.ApplyResources(this.colEnglishName, "colEnglishName");
			resources.ApplyResources(this.colPersianName, "colPersianName");
			resources.ApplyResources(this.colChapterType, "colChapterType");
			resources.ApplyResources(this.colStartPage, "colStartPage");
			// 
			// pnlOptions
			// 
			this.pnlOptions.Controls.Add(this.cmbQuran);
			this.pnlOptions.Controls.Add(this.lblQuran);
			this.pnlOptions.Controls.Add(this.cmbChapterName);
			this.pnlOptions.Controls.Add(this.lblChapterName);
			resources.ApplyResources(this.pnlOptions, "pnlOptions");
			this.pnlOptions.Name = "pnlOptions";
			// 
			// cmbQuran
			// 
			this.cmbQuran.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cmbQuran.FormattingEnabled = true;
			this.cmbQuran.Items.AddRange(new object[] {
				resources.GetString("cmbQuran.Items"),
				resources.GetString("cmbQuran.Items1"),
				resources.GetString("cmbQuran.Items2"),
				resources.GetString("cmbQuran.Items3"),
				resources.GetString("cmbQuran.Items4"),
				resources.GetString("cmbQuran.Items5")});
			resources.ApplyResources(this.cmbQuran, "cmbQuran");
			this.cmbQuran.Name = "cmbQuran";
			this.cmbQuran.SelectedIndexChanged += new EventHandler(this.cmbQuran_SelectedIndexChanged);
			// 
			// lblQuran
			// 
			resources.ApplyResources(this.lblQuran, "lblQuran");
			this.lblQuran.Name = "lblQuran";
			// 
			// cmbChapterName
			// 
			this.cmbChapterName.DropDownHeight = 400;
			this.cmbChapterName.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cmbChapterName.FormattingEnabled = true;
			resources.ApplyResources(this.cmbChapterName, "cmbChapterName");
			this.cmbChapterName.Items.AddRange(new object[] {
				resources.GetString("cmbChapterName.Items"),
				resources.GetString("cmbChapterName.Items1"),
				resources.GetString("cmbChapterName.Items2"),
				resources.GetString("cmbChapterName.Items3"),
				resources.GetString("cmbChapterName.Items4"),
				resources.GetString("cmbChapterName.Items5"),
				resources.GetString("cmbChapterName.Items6"),
				resources.GetString("cmbChapterName.Items7"),
				resources.GetString("cmbChapterName.Items8"),
				resources.GetString("cmbChapterName.Items9"),
				resources.GetString("cmbChapterName.Items10"),
				resources.GetString("cmbChapterName.Items11"),
				resources.GetString("cmbChapterName.Items12"),
				resources.GetString("cmbChapterName.Items13"),
				resources.GetString("cmbChapterName.Items14"),
				resources.GetString("cmbChapterName.Items15"),
				resources.GetString("cmbChapterName.Items16"),
				resources.GetString("cmbChapterName.Items17"),
				resources.GetString("cmbChapterName.Items18"),
				resources.GetString("cmbChapterName.Items19"),
				resources.GetString("cmbChapterName.Items20"),
				resources.GetString("cmbChapterName.Items21"),
				resources.GetString("cmbChapterName.Items22"),
				resources.GetString("cmbChapterName.Items23"),
				resources.GetString("cmbChapterName.Items24"),
				resources.GetString("cmbChapterName.Items25"),
				resources.GetString("cmbChapterName.Items26"),
				resources.GetString("cmbChapterName.Items27"),
				resources.GetString("cmbChapterName.Items28")});
			this.cmbChapterName.Name = "cmbChapterName";
			this.cmbChapterName.SelectedIndexChanged += new EventHandler(this.cmbChapterName_SelectedIndexChanged);
			// 
			// lblChapterName
			// 
			resources.ApplyResources(this.lblChapterName, "lblChapterName");
			this.lblChapterName.Name = "lblChapterName";
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.tabContents);
			this.tabControl1.Controls.Add(this.tabSearch);
			resources.ApplyResources(this.tabControl1, "tabControl1");
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			// 
			// tabContents
			// 
			this.tabContents.Controls.Add(this.splitContainer1);
			resources.ApplyResources(this.tabContents, "tabContents");
			this.tabContents.Name = "tabContents";
			this.tabContents.UseVisualStyleBackColor = true;
			// 
			// tabSearch
			// 
			this.tabSearch.Controls.Add(this.webSearch);
			this.tabSearch.Controls.Add(this.btnSearch);
			this.tabSearch.Controls.Add(this.cmbSearchPattern);
			this.tabSearch.Controls.Add(this.lblSearchPattern);
			this.tabSearch.Controls.Add(this.rbSimple);
			this.tabSearch.Controls.Add(this.rbGhaznawi);
			resources.ApplyResources(this.tabSearch, "tabSearch");
			this.tabSearch.Name = "tabSearch";
			this.tabSearch.UseVisualStyleBackColor = true;
			// 
			// webSearch
			// 
			this.webSearch.AllowWebBrowserDrop = false;
			resources.ApplyResources(this.webSearch, "webSearch");
			this.webSearch.IsWebBrowserContextMenuEnabled = false;
			this.webSearch.Name = "webSearch";
			this.webSearch.Navigated += new WebBrowserNavigatedEventHandler(this.webSearch_Navigated);
			// 
			// btnSearch
			// 
			resources.ApplyResources(this.btnSearch, "btnSearch");
			this.btnSearch.Name = "btnSearch";
			this.btnSearch.UseVisualStyleBackColor = true;
			this.btnSearch.Click += new EventHandler(this.btnSearch_Click);
			// 
			// cmbSearchPattern
			// 
			this.cmbSearchPattern.FormattingEnabled = true;
			this.cmbSearchPattern.Items.AddRange(new object[] {
				resources.GetString("cmbSearchPattern.Items"),
				resources.GetString("cmbSearchPattern.Items1")});
			resources.ApplyResources(this.cmbSearchPattern, "cmbSearchPattern");
			this.cmbSearchPattern.Name = "cmbSearchPattern";
			this.cmbSearchPattern.KeyDown += new KeyEventHandler(this.cmbSearchPattern_KeyDown);
			// 
			// lblSearchPattern
			// 
			resources.ApplyResources(this.lblSearchPattern, "lblSearchPattern");
			this.lblSearchPattern.Name = "lblSearchPattern";
			// 
			// rbSimple
			// 
			resources.ApplyResources(this.rbSimple, "rbSimple");
			this.rbSimple.Name = "rbSimple";
			this.rbSimple.UseVisualStyleBackColor = true;
			// 
			// rbGhaznawi
			// 
			resources.ApplyResources(this.rbGhaznawi, "rbGhaznawi");
			this.rbGhaznawi.Checked = true;
			this.rbGhaznawi.Name = "rbGhaznawi";
			this.rbGhaznawi.TabStop = true;
			this.rbGhaznawi.UseVisualStyleBackColor = true;
			// 
			// webPage
			// 
			this.webPage.CssText = null;
			this.webPage.BackColor = Color.Transparent;
			resources.ApplyResources(this.webPage, "webPage");
			this.webPage.ScriptErrorsSuppressed = true;
			this.webPage.HomeUrl = "about:blank";
			this.webPage.DocumentText = null;
			this.webPage.Name = "webPage";
			// 
			// QuranForm
			// 
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackgroundImage = BackgroundResources.Background;
			resources.ApplyResources(this, "$this");
			this.Controls.Add(this.tabControl1);
			this.FormBorderStyle = FormBorderStyle.SizableToolWindow;
			this.Name = "QuranForm";
			this.Load += new EventHandler(this.QuranForm_Load);
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
			this.splitContainer1.ResumeLayout(false);
			this.pnlOptions.ResumeLayout(false);
			this.pnlOptions.PerformLayout();
			this.tabControl1.ResumeLayout(false);
			this.tabContents.ResumeLayout(false);
			this.tabSearch.ResumeLayout(false);
			this.tabSearch.PerformLayout();
			this.ResumeLayout(false);
		}
	}
}
