namespace Abjad4.Options
{
    partial class OptionForm
    {
        private System.ComponentModel.IContainer components = null;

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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OptionForm));
            this.chkTashdid = new System.Windows.Forms.CheckBox();
            this.lblConvertList = new System.Windows.Forms.Label();
            this.lstConvert = new System.Windows.Forms.ListBox();
            this.lblFrom = new System.Windows.Forms.Label();
            this.lblTo = new System.Windows.Forms.Label();
            this.txtFrom = new System.Windows.Forms.TextBox();
            this.txtTo = new System.Windows.Forms.TextBox();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnRemove = new System.Windows.Forms.Button();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.btnConvert = new System.Windows.Forms.Button();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabOptions = new System.Windows.Forms.TabPage();
            this.chkRemoveDuplicate = new System.Windows.Forms.CheckBox();
            this.tabDatabase = new System.Windows.Forms.TabPage();
            this.cmbAbjad = new System.Windows.Forms.ComboBox();
            this.lblStatus = new System.Windows.Forms.Label();
            this.btnLoadFile = new System.Windows.Forms.Button();
            this.lblWordCount = new System.Windows.Forms.Label();
            this.lblWordCountTitle = new System.Windows.Forms.Label();
            this.tabUpdate = new System.Windows.Forms.TabPage();
            this.btnUpdate = new System.Windows.Forms.Button();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.tabControl.SuspendLayout();
            this.tabOptions.SuspendLayout();
            this.tabDatabase.SuspendLayout();
            this.tabUpdate.SuspendLayout();
            this.SuspendLayout();
            // 
            // chkTashdid
            // 
            resources.ApplyResources(this.chkTashdid, "chkTashdid");
            this.chkTashdid.BackColor = System.Drawing.Color.Transparent;
            this.chkTashdid.Name = "chkTashdid";
            this.chkTashdid.UseVisualStyleBackColor = true;
            this.chkTashdid.CheckedChanged += new System.EventHandler(this.Tashdid_CheckedChanged);
            // 
            // lblConvertList
            // 
            resources.ApplyResources(this.lblConvertList, "lblConvertList");
            this.lblConvertList.BackColor = System.Drawing.Color.Transparent;
            this.lblConvertList.Name = "lblConvertList";
            // 
            // lstConvert
            // 
            this.lstConvert.FormattingEnabled = true;
            resources.ApplyResources(this.lstConvert, "lstConvert");
            this.lstConvert.Name = "lstConvert";
            this.lstConvert.SelectedIndexChanged += new System.EventHandler(this.ConvertList_SelectedIndexChanged);
            // 
            // lblFrom
            // 
            resources.ApplyResources(this.lblFrom, "lblFrom");
            this.lblFrom.BackColor = System.Drawing.Color.Transparent;
            this.lblFrom.Name = "lblFrom";
            // 
            // lblTo
            // 
            resources.ApplyResources(this.lblTo, "lblTo");
            this.lblTo.BackColor = System.Drawing.Color.Transparent;
            this.lblTo.Name = "lblTo";
            // 
            // txtFrom
            // 
            resources.ApplyResources(this.txtFrom, "txtFrom");
            this.txtFrom.Name = "txtFrom";
            // 
            // txtTo
            // 
            resources.ApplyResources(this.txtTo, "txtTo");
            this.txtTo.Name = "txtTo";
            // 
            // btnAdd
            // 
            resources.ApplyResources(this.btnAdd, "btnAdd");
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.ConvertList_Add);
            // 
            // btnEdit
            // 
            resources.ApplyResources(this.btnEdit, "btnEdit");
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.ConvertList_Edit);
            // 
            // btnRemove
            // 
            resources.ApplyResources(this.btnRemove, "btnRemove");
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.UseVisualStyleBackColor = true;
            this.btnRemove.Click += new System.EventHandler(this.ConvertList_Remove);
            // 
            // progressBar
            // 
            resources.ApplyResources(this.progressBar, "progressBar");
            this.progressBar.Name = "progressBar";
            // 
            // btnConvert
            // 
            resources.ApplyResources(this.btnConvert, "btnConvert");
            this.btnConvert.Name = "btnConvert";
            this.btnConvert.UseVisualStyleBackColor = true;
            this.btnConvert.Click += new System.EventHandler(this.ConvertNew);
            // 
            // tabControl
            // 
            resources.ApplyResources(this.tabControl, "tabControl");
            this.tabControl.Controls.Add(this.tabOptions);
            this.tabControl.Controls.Add(this.tabDatabase);
            this.tabControl.Controls.Add(this.tabUpdate);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            // 
            // tabOptions
            // 
            this.tabOptions.Controls.Add(this.chkRemoveDuplicate);
            this.tabOptions.Controls.Add(this.chkTashdid);
            this.tabOptions.Controls.Add(this.lblConvertList);
            this.tabOptions.Controls.Add(this.lstConvert);
            this.tabOptions.Controls.Add(this.btnRemove);
            this.tabOptions.Controls.Add(this.lblFrom);
            this.tabOptions.Controls.Add(this.btnEdit);
            this.tabOptions.Controls.Add(this.lblTo);
            this.tabOptions.Controls.Add(this.btnAdd);
            this.tabOptions.Controls.Add(this.txtFrom);
            this.tabOptions.Controls.Add(this.txtTo);
            resources.ApplyResources(this.tabOptions, "tabOptions");
            this.tabOptions.Name = "tabOptions";
            this.tabOptions.UseVisualStyleBackColor = true;
            // 
            // chkRemoveDuplicate
            // 
            resources.ApplyResources(this.chkRemoveDuplicate, "chkRemoveDuplicate");
            this.chkRemoveDuplicate.BackColor = System.Drawing.Color.Transparent;
            this.chkRemoveDuplicate.Name = "chkRemoveDuplicate";
            this.chkRemoveDuplicate.UseVisualStyleBackColor = true;
            this.chkRemoveDuplicate.CheckedChanged += new System.EventHandler(this.RemoveDuplicated_CheckedChanged);
            // 
            // tabDatabase
            // 
            this.tabDatabase.Controls.Add(this.cmbAbjad);
            this.tabDatabase.Controls.Add(this.lblStatus);
            this.tabDatabase.Controls.Add(this.btnLoadFile);
            this.tabDatabase.Controls.Add(this.lblWordCount);
            this.tabDatabase.Controls.Add(this.lblWordCountTitle);
            this.tabDatabase.Controls.Add(this.btnConvert);
            this.tabDatabase.Controls.Add(this.progressBar);
            resources.ApplyResources(this.tabDatabase, "tabDatabase");
            this.tabDatabase.Name = "tabDatabase";
            this.tabDatabase.UseVisualStyleBackColor = true;
            // 
            // cmbAbjad
            // 
            this.cmbAbjad.DropDownHeight = 300;
            this.cmbAbjad.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAbjad.FormattingEnabled = true;
            resources.ApplyResources(this.cmbAbjad, "cmbAbjad");
            this.cmbAbjad.Name = "cmbAbjad";
            // 
            // lblStatus
            // 
            resources.ApplyResources(this.lblStatus, "lblStatus");
            this.lblStatus.Name = "lblStatus";
            // 
            // btnLoadFile
            // 
            resources.ApplyResources(this.btnLoadFile, "btnLoadFile");
            this.btnLoadFile.Name = "btnLoadFile";
            this.btnLoadFile.UseVisualStyleBackColor = true;
            this.btnLoadFile.Click += new System.EventHandler(this.LoadFile);
            // 
            // lblWordCount
            // 
            resources.ApplyResources(this.lblWordCount, "lblWordCount");
            this.lblWordCount.Name = "lblWordCount";
            // 
            // lblWordCountTitle
            // 
            resources.ApplyResources(this.lblWordCountTitle, "lblWordCountTitle");
            this.lblWordCountTitle.Name = "lblWordCountTitle";
            // 
            // tabUpdate
            // 
            this.tabUpdate.Controls.Add(this.btnUpdate);
            resources.ApplyResources(this.tabUpdate, "tabUpdate");
            this.tabUpdate.Name = "tabUpdate";
            this.tabUpdate.UseVisualStyleBackColor = true;
            // 
            // btnUpdate
            // 
            resources.ApplyResources(this.btnUpdate, "btnUpdate");
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.UseVisualStyleBackColor = true;
            this.btnUpdate.Click += new System.EventHandler(this.UpdateProgram);
            // 
            // openFileDialog
            // 
            resources.ApplyResources(this.openFileDialog, "openFileDialog");
            // 
            // OptionForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = Properties.Resources.Background;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.tabControl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "OptionForm";
            this.Load += new System.EventHandler(this.OptionForm_Load);
            this.tabControl.ResumeLayout(false);
            this.tabOptions.ResumeLayout(false);
            this.tabOptions.PerformLayout();
            this.tabDatabase.ResumeLayout(false);
            this.tabDatabase.PerformLayout();
            this.tabUpdate.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.CheckBox chkTashdid;
        private System.Windows.Forms.Label lblConvertList;
        private System.Windows.Forms.ListBox lstConvert;
        private System.Windows.Forms.Label lblFrom;
        private System.Windows.Forms.Label lblTo;
        private System.Windows.Forms.TextBox txtFrom;
        private System.Windows.Forms.TextBox txtTo;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.Button btnRemove;
        private System.Windows.Forms.ProgressBar progressBar;
        private System.Windows.Forms.Button btnConvert;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tabOptions;
        private System.Windows.Forms.TabPage tabDatabase;
        private System.Windows.Forms.Label lblWordCount;
        private System.Windows.Forms.Label lblWordCountTitle;
        private System.Windows.Forms.Button btnLoadFile;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.ComboBox cmbAbjad;
        private System.Windows.Forms.CheckBox chkRemoveDuplicate;
        private System.Windows.Forms.TabPage tabUpdate;
        private System.Windows.Forms.Button btnUpdate;
    }
}
