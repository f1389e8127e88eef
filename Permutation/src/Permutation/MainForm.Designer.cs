using Support;

namespace Permutation
{
	public partial class MainForm : Interfaces.IAppForm
	{
		private System.ComponentModel.IContainer components;

		private System.Windows.Forms.TextBox textBoxText;

		private System.Windows.Forms.Label labelText;

		private System.Windows.Forms.Button buttonStart;

		private System.Windows.Forms.ProgressBar progressBar;

		private System.Windows.Forms.Label labelInfo;

		private System.Windows.Forms.Label labelProgress;

		private System.Windows.Forms.Button buttonStop;

		private System.Windows.Forms.TextBox textBoxFile;

		private System.Windows.Forms.Label labelFile;

		private System.Windows.Forms.Button buttonBrowse;

		private System.Windows.Forms.RadioButton radioButtonAll;

		private System.Windows.Forms.RadioButton radioButtonDictionary;

		private System.Windows.Forms.CheckBox checkBoxRemoveDuplicates;

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			this.textBoxText = new System.Windows.Forms.TextBox();
			this.labelText = new System.Windows.Forms.Label();
			this.buttonStart = new System.Windows.Forms.Button();
			this.progressBar = new System.Windows.Forms.ProgressBar();
			this.labelInfo = new System.Windows.Forms.Label();
			this.labelProgress = new System.Windows.Forms.Label();
			this.buttonStop = new System.Windows.Forms.Button();
			this.textBoxFile = new System.Windows.Forms.TextBox();
			this.labelFile = new System.Windows.Forms.Label();
			this.buttonBrowse = new System.Windows.Forms.Button();
			this.radioButtonAll = new System.Windows.Forms.RadioButton();
			this.radioButtonDictionary = new System.Windows.Forms.RadioButton();
			this.checkBoxRemoveDuplicates = new System.Windows.Forms.CheckBox();
			this.SuspendLayout();
			resources.ApplyResources(this.textBoxText, ResourceBlobB.GetString(84));
			this.textBoxText.Name = ResourceBlobB.GetString(84);
			this.textBoxText.TextChanged += new System.EventHandler(this.textBoxText_TextChanged);
			resources.ApplyResources(this.labelText, ResourceBlobB.GetString(107));
			this.labelText.BackColor = System.Drawing.Color.Transparent;
			this.labelText.Name = ResourceBlobB.GetString(107);
			resources.ApplyResources(this.buttonStart, ResourceBlobB.GetString(120));
			this.buttonStart.Name = ResourceBlobB.GetString(120);
			this.buttonStart.UseVisualStyleBackColor = ResourceBlobA.GetInt(304) != 0;
			this.buttonStart.Click += new System.EventHandler(this.buttonStart_Click);
			resources.ApplyResources(this.progressBar, ResourceBlobB.GetString(151));
			this.progressBar.Name = ResourceBlobB.GetString(151);
			this.progressBar.Style = (System.Windows.Forms.ProgressBarStyle)ResourceBlobA.GetInt(308);
			resources.ApplyResources(this.labelInfo, ResourceBlobB.GetString(176));
			this.labelInfo.BackColor = System.Drawing.Color.Transparent;
			this.labelInfo.Name = ResourceBlobB.GetString(176);
			resources.ApplyResources(this.labelProgress, ResourceBlobB.GetString(193));
			this.labelProgress.BackColor = System.Drawing.Color.Transparent;
			this.labelProgress.BorderStyle = (System.Windows.Forms.BorderStyle)ResourceBlobA.GetInt(312);
			this.labelProgress.Name = ResourceBlobB.GetString(193);
			resources.ApplyResources(this.buttonStop, ResourceBlobB.GetString(220));
			this.buttonStop.Name = ResourceBlobB.GetString(220);
			this.buttonStop.UseVisualStyleBackColor = ResourceBlobA.GetInt(316) != 0;
			this.buttonStop.Click += new System.EventHandler(this.buttonStop_Click);
			resources.ApplyResources(this.textBoxFile, ResourceBlobB.GetString(241));
			this.textBoxFile.Name = ResourceBlobB.GetString(241);
			this.textBoxFile.ReadOnly = ResourceBlobA.GetInt(320) != 0;
			this.textBoxFile.TextChanged += new System.EventHandler(this.textBoxFile_TextChanged);
			resources.ApplyResources(this.labelFile, ResourceBlobB.GetString(272));
			this.labelFile.BackColor = System.Drawing.Color.Transparent;
			this.labelFile.Name = ResourceBlobB.GetString(272);
			resources.ApplyResources(this.buttonBrowse, ResourceBlobB.GetString(285));
			this.buttonBrowse.Name = ResourceBlobB.GetString(285);
			this.buttonBrowse.UseVisualStyleBackColor = ResourceBlobA.GetInt(324) != 0;
			this.buttonBrowse.Click += new System.EventHandler(this.buttonBrowse_Click);
			resources.ApplyResources(this.radioButtonAll, ResourceBlobB.GetString(310));
			this.radioButtonAll.Checked = ResourceBlobA.GetInt(328) != 0;
			this.radioButtonAll.Name = ResourceBlobB.GetString(310);
			this.radioButtonAll.TabStop = ResourceBlobA.GetInt(332) != 0;
			this.radioButtonAll.UseVisualStyleBackColor = ResourceBlobA.GetInt(336) != 0;
			resources.ApplyResources(this.radioButtonDictionary, ResourceBlobB.GetString(341));
			this.radioButtonDictionary.Name = ResourceBlobB.GetString(341);
			this.radioButtonDictionary.UseVisualStyleBackColor = ResourceBlobA.GetInt(340) != 0;
			resources.ApplyResources(this.checkBoxRemoveDuplicates, ResourceBlobB.GetString(380));
			this.checkBoxRemoveDuplicates.BackColor = System.Drawing.Color.Transparent;
			this.checkBoxRemoveDuplicates.Name = ResourceBlobB.GetString(380);
			this.checkBoxRemoveDuplicates.UseVisualStyleBackColor = ResourceBlobA.GetInt(344) != 0;
			resources.ApplyResources(this, ResourceBlobB.GetString(411));
			this.AutoScaleMode = (System.Windows.Forms.AutoScaleMode)ResourceBlobA.GetInt(348);
			this.Controls.Add(this.checkBoxRemoveDuplicates);
			this.Controls.Add(this.radioButtonDictionary);
			this.Controls.Add(this.radioButtonAll);
			this.Controls.Add(this.buttonBrowse);
			this.Controls.Add(this.textBoxFile);
			this.Controls.Add(this.labelFile);
			this.Controls.Add(this.buttonStop);
			this.Controls.Add(this.labelProgress);
			this.Controls.Add(this.labelInfo);
			this.Controls.Add(this.progressBar);
			this.Controls.Add(this.buttonStart);
			this.Controls.Add(this.textBoxText);
			this.Controls.Add(this.labelText);
			this.FormBorderStyle = (System.Windows.Forms.FormBorderStyle)ResourceBlobA.GetInt(352);
			this.MaximizeBox = ResourceBlobA.GetInt(356) != 0;
			this.Name = ResourceBlobB.GetString(422);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
			this.ResumeLayout(ResourceBlobA.GetInt(360) != 0);
			this.PerformLayout();
		}
	}
}
