using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using CommonUtil;
using Interfaces;
using Support;

namespace Permutation
{
	public partial class MainForm : IAppForm
	{
		private Stream outputStream;

		private ulong processedCount;

		private float progressScale = ResourceBlobA.GetFloat(364);

		private bool cancelRequested;

		private string sourceText = "";

		private List<WordDic> words;

		private List<WordDic> filteredWords;

		public List<WordDic> Words
		{
			get
			{
				return words;
			}
			set
			{
				words = value;
			}
		}

		public MainForm()
		{
			InitializeComponent();
			Text = LocalizedStrings.Name;
		}

		private void textBoxText_TextChanged(object sender, EventArgs e)
		{
			int length = textBoxText.Text.Trim().Length;
			ulong count = Factorial(textBoxText.Text.Trim().Length);
			labelInfo.Text = string.Concat(length.ToString(), ResourceBlobB.GetString(1), count.ToString(ResourceBlobB.GetString(10)));
			UpdateStartButton();
		}

		private void buttonStart_Click(object sender, EventArgs e)
		{
			Generate();
		}

		private void UpdateStartButton()
		{
			bool enabled;
			if (textBoxText.Text.Trim().Length > ResourceBlobA.GetInt(0))
			{
				enabled = (string.IsNullOrEmpty(textBoxFile.Text) ? 1 : 0) == ResourceBlobA.GetInt(4);
			}
			else
			{
				enabled = ResourceBlobA.GetInt(8) != 0;
			}
			buttonStart.Enabled = enabled;
		}

		private ulong Factorial(int n)
		{
			ulong result = (ulong)ResourceBlobA.GetInt(12);
			for (int i = ResourceBlobA.GetInt(16); i <= n; i += ResourceBlobA.GetInt(20))
			{
				result *= (ulong)i;
			}
			return result;
		}

		private void Generate()
		{
			sourceText = Utility.Normalize(textBoxText.Text.Trim());
			if (checkBoxRemoveDuplicates.Checked)
			{
				sourceText = Utility.RemoveDuplicates(sourceText);
			}
			ulong total = Factorial(sourceText.Length);
			if (radioButtonAll.Checked)
			{
				ulong required = (ulong)(Encoding.UTF8.GetBytes(sourceText).Length + ResourceBlobA.GetInt(24)) * total;
				long freeSpace = new DriveInfo(new FileInfo(textBoxFile.Text).Directory.Root.FullName).AvailableFreeSpace;
				if ((ulong)freeSpace < required)
				{
					MessageBox.Show(string.Format(LocalizedStrings.MoreAvailableFreeSpace, freeSpace, required, required - (ulong)freeSpace), Text, (MessageBoxButtons)ResourceBlobA.GetInt(28), (MessageBoxIcon)ResourceBlobA.GetInt(32), (MessageBoxDefaultButton)ResourceBlobA.GetInt(36), (MessageBoxOptions)((int)RightToLeft == ResourceBlobA.GetInt(40) ? ResourceBlobA.GetInt(48) : ResourceBlobA.GetInt(44)));
					return;
				}
			}
			else if (radioButtonDictionary.Checked)
			{
				LengthFilter filter = new LengthFilter();
				int maxLength = Words.Select(word => word.Count).Max();
				if (sourceText.Length > maxLength)
				{
					MessageBox.Show(string.Format(LocalizedStrings.MaxDatabaseLen, maxLength), Text, (MessageBoxButtons)ResourceBlobA.GetInt(52), (MessageBoxIcon)ResourceBlobA.GetInt(56), (MessageBoxDefaultButton)ResourceBlobA.GetInt(60), (MessageBoxOptions)((int)RightToLeft == ResourceBlobA.GetInt(64) ? ResourceBlobA.GetInt(72) : ResourceBlobA.GetInt(68)));
					return;
				}
				filter.SelectedLength = sourceText.Length;
				filteredWords = Words.Where(new Func<WordDic, bool>(filter.HasSelectedLength)).ToList();
			}
			ulong scaled = total;
			progressScale = ResourceBlobA.GetFloat(76);
			while (scaled > (ulong)(long)ResourceBlobA.GetInt(88))
			{
				scaled /= (ulong)(long)ResourceBlobA.GetInt(80);
				progressScale /= ResourceBlobA.GetFloat(84);
			}
			progressBar.Maximum = Convert.ToInt32((float)total * progressScale);
			outputStream = new FileStream(textBoxFile.Text, (FileMode)ResourceBlobA.GetInt(92), (FileAccess)ResourceBlobA.GetInt(96), (FileShare)ResourceBlobA.GetInt(100));
			buttonStart.Enabled = ResourceBlobA.GetInt(104) != 0;
			buttonStop.Enabled = ResourceBlobA.GetInt(108) != 0;
			cancelRequested = ResourceBlobA.GetInt(112) != 0;
			Thread worker = new Thread(new ThreadStart(RunPermutations));
			worker.Start();
			DateTime startTime = DateTime.Now;
			TimeSpan elapsed;
			TimeSpan remaining = default(TimeSpan);
			while (worker.IsAlive)
			{
				Thread.Sleep(ResourceBlobA.GetInt(116));
				try
				{
					progressBar.Value = (int)((float)processedCount * progressScale);
				}
				catch (Exception)
				{
				}
				DateTime now = DateTime.Now;
				elapsed = now.Subtract(startTime);
				if (processedCount == 0)
				{
					remaining = new TimeSpan();
				}
				else
				{
					remaining = new TimeSpan(ResourceBlobA.GetInt(120), ResourceBlobA.GetInt(124), Convert.ToInt32((total - processedCount) / (processedCount / elapsed.TotalSeconds)));
				}
				object[] args = new object[ResourceBlobA.GetInt(128)];
				args[ResourceBlobA.GetInt(132)] = processedCount;
				args[ResourceBlobA.GetInt(136)] = total;
				args[ResourceBlobA.GetInt(140)] = processedCount / elapsed.TotalSeconds;
				object[] elapsedParts = new object[ResourceBlobA.GetInt(148)];
				elapsedParts[ResourceBlobA.GetInt(152)] = elapsed.Hours;
				elapsedParts[ResourceBlobA.GetInt(156)] = ResourceBlobB.GetString(15);
				elapsedParts[ResourceBlobA.GetInt(160)] = elapsed.Minutes;
				elapsedParts[ResourceBlobA.GetInt(164)] = ResourceBlobB.GetString(15);
				elapsedParts[ResourceBlobA.GetInt(168)] = elapsed.Seconds;
				args[ResourceBlobA.GetInt(144)] = string.Concat(elapsedParts);
				object[] remainingParts = new object[ResourceBlobA.GetInt(176)];
				remainingParts[ResourceBlobA.GetInt(180)] = remaining.Hours;
				remainingParts[ResourceBlobA.GetInt(184)] = ResourceBlobB.GetString(15);
				remainingParts[ResourceBlobA.GetInt(188)] = remaining.Minutes;
				remainingParts[ResourceBlobA.GetInt(192)] = ResourceBlobB.GetString(15);
				remainingParts[ResourceBlobA.GetInt(196)] = remaining.Seconds;
				args[ResourceBlobA.GetInt(172)] = string.Concat(remainingParts);
				labelProgress.Text = string.Format(LocalizedStrings.ProgressText, args);
				Application.DoEvents();
			}
			outputStream.Close();
			buttonStart.Enabled = ResourceBlobA.GetInt(200) != 0;
			buttonStop.Enabled = ResourceBlobA.GetInt(204) != 0;
			MessageBox.Show(LocalizedStrings.JobFinished, Text, (MessageBoxButtons)ResourceBlobA.GetInt(208), (MessageBoxIcon)ResourceBlobA.GetInt(212), (MessageBoxDefaultButton)ResourceBlobA.GetInt(216), (MessageBoxOptions)((int)RightToLeft == ResourceBlobA.GetInt(220) ? ResourceBlobA.GetInt(228) : ResourceBlobA.GetInt(224)));
			progressBar.Value = ResourceBlobA.GetInt(232);
		}

		private void RunPermutations()
		{
			processedCount = (ulong)ResourceBlobA.GetInt(236);
			sourceText = Utility.Prepare(sourceText);
			Permute("", sourceText);
		}

		private void Permute(string prefix, string rest)
		{
			PrefixContext context = new PrefixContext();
			context.Prefix = prefix;
			int length = rest.Length;
			if (cancelRequested)
			{
				return;
			}
			if (radioButtonDictionary.Checked)
			{
				if (context.Prefix.Length > ResourceBlobA.GetInt(240))
				{
					if (filteredWords.Where(new Func<WordDic, bool>(context.StartsWithPrefix)).Count() == 0)
					{
						processedCount += Factorial(rest.Length);
						return;
					}
				}
			}
			if (length == 0)
			{
				byte[] bytes = Encoding.UTF8.GetBytes(context.Prefix + ResourceBlobB.GetString(18));
				int index = ResourceBlobA.GetInt(244);
				while (index < bytes.Length)
				{
					outputStream.WriteByte(bytes[index]);
					index += ResourceBlobA.GetInt(248);
				}
				processedCount += (ulong)ResourceBlobA.GetInt(252);
				return;
			}
			for (int i = ResourceBlobA.GetInt(256); i < length; i += ResourceBlobA.GetInt(272))
			{
				string nextPrefix = context.Prefix + rest.Substring(i, ResourceBlobA.GetInt(260));
				string nextRest = rest.Substring(ResourceBlobA.GetInt(264), i) + rest.Substring(i + ResourceBlobA.GetInt(268));
				Permute(nextPrefix, nextRest);
			}
		}

		private void textBoxFile_TextChanged(object sender, EventArgs e)
		{
			UpdateStartButton();
		}

		private void buttonBrowse_Click(object sender, EventArgs e)
		{
			Thread thread = new Thread(new ThreadStart(ShowSaveDialog));
			thread.SetApartmentState((ApartmentState)ResourceBlobA.GetInt(276));
			thread.Start();
		}

		private void ShowSaveDialog()
		{
			SaveContext context = new SaveContext();
			context.Owner = this;
			context.SaveDialog = new SaveFileDialog();
			context.SaveDialog.Filter = ResourceBlobB.GetString(23);
			context.SaveDialog.FilterIndex = ResourceBlobA.GetInt(280);
			context.SaveDialog.FileName = textBoxFile.Text;
			if ((int)context.SaveDialog.ShowDialog() == ResourceBlobA.GetInt(284))
			{
				Invoke(new MethodInvoker(context.ApplyFileName));
			}
			Thread.CurrentThread.Abort();
		}

		private void buttonStop_Click(object sender, EventArgs e)
		{
			cancelRequested = ResourceBlobA.GetInt(288) != 0;
		}

		private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			if ((int)e.CloseReason == ResourceBlobA.GetInt(292))
			{
				textBoxText.Text = "";
				textBoxFile.Text = "";
				labelProgress.Text = "";
				progressBar.Value = ResourceBlobA.GetInt(296);
				e.Cancel = ResourceBlobA.GetInt(300) != 0;
				Hide();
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

		private sealed partial class LengthFilter
		{
			public int SelectedLength;
		}

		private sealed partial class PrefixContext
		{
			public string Prefix;
		}

		private sealed partial class SaveContext
		{
			public SaveFileDialog SaveDialog;

			public MainForm Owner;
		}
	}
}
