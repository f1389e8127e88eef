namespace MostahselehTarhGhaleb
{
    partial class MainForm
    {
        /// <summary>
        /// Designer variable used to keep track of non-visual components.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        
        /// <summary>
        /// Disposes resources used by the form.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
        
        /// <summary>
        /// This method is required for Windows Forms designer support.
        /// Do not change the method contents inside the source code editor. The Forms designer might
        /// not be able to load this method if it was changed manually.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tbLogFile = new System.Windows.Forms.TabPage();
            this.LogView = new System.Windows.Forms.ListView();
            this.tbOther = new System.Windows.Forms.TabPage();
            this.txtFinalList = new System.Windows.Forms.TextBox();
            this.cmbErrorCode = new System.Windows.Forms.ComboBox();
            this.lblErrorCode = new System.Windows.Forms.Label();
            this.cmbFind = new System.Windows.Forms.ComboBox();
            this.lblFind = new System.Windows.Forms.Label();
            this.chkSearchText = new System.Windows.Forms.CheckBox();
            this.btnSearch = new System.Windows.Forms.Button();
            this.txtReplaceText = new System.Windows.Forms.TextBox();
            this.lblReplaceText = new System.Windows.Forms.Label();
            this.btnReplace = new System.Windows.Forms.Button();
            this.btnSaveList = new System.Windows.Forms.Button();
            this.cmbFrom = new System.Windows.Forms.ComboBox();
            this.lblFrom = new System.Windows.Forms.Label();
            this.chkReplaceAll = new System.Windows.Forms.CheckBox();
            this.cmbTo = new System.Windows.Forms.ComboBox();
            this.lblTo = new System.Windows.Forms.Label();
            this.tabControl.SuspendLayout();
            this.tbLogFile.SuspendLayout();
            this.tbOther.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            this.tabControl.Anchor = System.Windows.Forms.AnchorStyles.Top ;
            this.tabControl.Controls.Add(this.tbLogFile);
            this.tabControl.Controls.Add(this.tbOther);
            this.tabControl.Location = new System.Drawing.Point(13, 13);
            this.tabControl.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.tabControl.Name = "tabControl";
            this.tabControl.RightToLeftLayout = true;
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(1001, 1361);
            this.tabControl.TabIndex = 0;
            // 
            // tbLogFile
            // 
            this.tbLogFile.Controls.Add(this.LogView);
            this.tbLogFile.Location = new System.Drawing.Point(8, 39);
            this.tbLogFile.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.tbLogFile.Name = "tbLogFile";
            this.tbLogFile.Padding = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.tbLogFile.Size = new System.Drawing.Size(985, 1314);
            this.tbLogFile.TabIndex = 2;
            this.tbLogFile.Text = "لاگ فایل";
            this.tbLogFile.UseVisualStyleBackColor = true;
            // 
            // LogView
            // 
            this.LogView.Dock = System.Windows.Forms.DockStyle .Fill ;
            this.LogView.FullRowSelect = true;
            this.LogView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.LogView.HideSelection = false;
            this.LogView.LabelWrap = false;
            this.LogView.Location = new System.Drawing.Point(7, 6);
            this.LogView.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.LogView.MultiSelect = false;
            this.LogView.Name = "LogView";
            this.LogView.RightToLeftLayout = true;
            this.LogView.ShowItemToolTips = true;
            this.LogView.Size = new System.Drawing.Size(971, 1302);
            this.LogView.TabIndex = 0;
            this.LogView.UseCompatibleStateImageBehavior = false;
            this.LogView.View = System.Windows.Forms.View.Details;
            // 
            // tbOther
            // 
            this.tbOther.Controls.Add(this.txtFinalList);
            this.tbOther.Location = new System.Drawing.Point(8, 39);
            this.tbOther.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.tbOther.Name = "tbOther";
            this.tbOther.Padding = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.tbOther.Size = new System.Drawing.Size(985, 1314);
            this.tbOther.TabIndex = 3;
            this.tbOther.Text = "سایر";
            this.tbOther.UseVisualStyleBackColor = true;
            // 
            // txtFinalList
            // 
            this.txtFinalList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtFinalList.Location = new System.Drawing.Point(77, 107);
            this.txtFinalList.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.txtFinalList.Multiline = true;
            this.txtFinalList.Name = "txtFinalList";
            this.txtFinalList.ReadOnly = true;
            this.txtFinalList.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtFinalList.Size = new System.Drawing.Size(829, 381);
            this.txtFinalList.TabIndex = 14;
            // 
            // cmbErrorCode
            // 
            this.cmbErrorCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbErrorCode.FormattingEnabled = true;
            this.cmbErrorCode.Items.AddRange(new object[] {
            "-security:5",
            "-security:10",
            "-security:15",
            "-err:1",
            "-err:2",
            "-err:3",
            "-err:4",
            "-err:5",
            "-err:6",
            "-err:7",
            "-err:8",
            "-err:9",
            "-err:10",
            "-err:11",
            "-err:12",
            "-err:13",
            "-err:14"});
            this.cmbErrorCode.Location = new System.Drawing.Point(29, 131);
            this.cmbErrorCode.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.cmbErrorCode.Name = "cmbErrorCode";
            this.cmbErrorCode.Size = new System.Drawing.Size(360, 32);
            this.cmbErrorCode.TabIndex = 13;
            // 
            // lblErrorCode
            // 
            this.lblErrorCode.AutoSize = true;
            this.lblErrorCode.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblErrorCode.Location = new System.Drawing.Point(181, 97);
            this.lblErrorCode.Margin = new System.Windows.Forms.Padding(7, 0, 7, 0);
            this.lblErrorCode.Name = "lblErrorCode";
            this.lblErrorCode.Size = new System.Drawing.Size(68, 25);
            this.lblErrorCode.TabIndex = 12;
            this.lblErrorCode.Text = "کد خطا";
            // 
            // cmbFind
            // 
            this.cmbFind.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFind.FormattingEnabled = true;
            this.cmbFind.Items.AddRange(new object[] {
            "هر متن",
            "فقط شماره خطا"});
            this.cmbFind.Location = new System.Drawing.Point(-72, 131);
            this.cmbFind.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.cmbFind.Name = "cmbFind";
            this.cmbFind.Size = new System.Drawing.Size(360, 32);
            this.cmbFind.TabIndex = 11;
            // 
            // lblFind
            // 
            this.lblFind.AutoSize = true;
            this.lblFind.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblFind.Location = new System.Drawing.Point(141, 97);
            this.lblFind.Margin = new System.Windows.Forms.Padding(7, 0, 7, 0);
            this.lblFind.Name = "lblFind";
            this.lblFind.Size = new System.Drawing.Size(111, 25);
            this.lblFind.TabIndex = 10;
            this.lblFind.Text = "یافتن در خطا";
            // 
            // chkSearchText
            // 
            this.chkSearchText.AutoSize = true;
            this.chkSearchText.Checked = true;
            this.chkSearchText.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSearchText.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chkSearchText.Location = new System.Drawing.Point(81, 218);
            this.chkSearchText.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.chkSearchText.Name = "chkSearchText";
            this.chkSearchText.Size = new System.Drawing.Size(308, 28);
            this.chkSearchText.TabIndex = 9;
            this.chkSearchText.Text = "جستحو فقط در متن نمایش داده شده";
            this.chkSearchText.UseVisualStyleBackColor = true;
            // 
            // btnSearch
            // 
            this.btnSearch.Anchor = System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Bottom;
            this.btnSearch.UseVisualStyleBackColor = false;
            this.btnSearch.Click += new System.EventHandler(btnSearch_Click );
            this.btnSearch.Image = global::MostahselehTarhGhaleb.Properties.Resources.Find;
            this.btnSearch.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnSearch.Location = new System.Drawing.Point(781, 208);
            this.btnSearch.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(200, 62);
            this.btnSearch.TabIndex = 8;
            // 
            // txtReplaceText
            // 
            this.txtReplaceText.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.txtReplaceText.Location = new System.Drawing.Point(181, 312);
            this.txtReplaceText.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.txtReplaceText.Name = "txtReplaceText";
            this.txtReplaceText.Size = new System.Drawing.Size(800, 200);
            this.txtReplaceText.TabIndex = 7;
            this.txtReplaceText.Text = "IgnoreCase:لغات بدون رعایت حالت کوچک و بزرگ";
            // 
            // lblReplaceText
            // 
            this.lblReplaceText.AutoSize = true;
            this.lblReplaceText.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblReplaceText.Location = new System.Drawing.Point(526, 290);
            this.lblReplaceText.Margin = new System.Windows.Forms.Padding(7, 0, 7, 0);
            this.lblReplaceText.Name = "lblReplaceText";
            this.lblReplaceText.Size = new System.Drawing.Size(155, 25);
            this.lblReplaceText.TabIndex = 6;
            this.lblReplaceText.Text = "متن برای جایگزینی";
            // 
            // btnReplace
            // 
            this.btnReplace.Anchor = System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Bottom;
            this.btnReplace.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnReplace.Location = new System.Drawing.Point(788, 515);
            this.btnReplace.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.btnReplace.Name = "btnReplace";
            this.btnReplace.Size = new System.Drawing.Size(200, 62);
            this.btnReplace.TabIndex = 4;
            this.btnReplace.Text = "جایگزینی";
            this.btnReplace.UseVisualStyleBackColor = false;
            this.btnReplace.Click += new System.EventHandler(btnReplace_Click);
            // 
            // btnSaveList
            // 
            this.btnSaveList.Anchor = System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Bottom;
            this.btnSaveList.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnSaveList.Location = new System.Drawing.Point(54, 45);
            this.btnSaveList.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.btnSaveList.Name = "btnSaveList";
            this.btnSaveList.Size = new System.Drawing.Size(200, 62);
            this.btnSaveList.TabIndex = 5;
            this.btnSaveList.Text = "ذخیره در فایل";
            this.btnSaveList.UseVisualStyleBackColor = true;
            this.btnSaveList.Click += new System.EventHandler(btnSaveList_Click);
            // 
            // cmbFrom
            // 
            this.cmbFrom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFrom.FormattingEnabled = true;
            this.cmbFrom.Items.AddRange(new object[] {
            "هر متن",
            "فقط شماره خطا",
            "متن خطا",
            "حالت کوچک و بزرگ در متن خطا"});
            this.cmbFrom.Location = new System.Drawing.Point(-368, 579);
            this.cmbFrom.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.cmbFrom.Name = "cmbFrom";
            this.cmbFrom.Size = new System.Drawing.Size(360, 32);
            this.cmbFrom.TabIndex = 2;
            this.cmbFrom.SelectedIndexChanged += new System.EventHandler(cmbFrom_SelectedIndexChanged );
            // 
            // lblFrom
            // 
            this.lblFrom.AutoSize = true;
            this.lblFrom.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblFrom.Location = new System.Drawing.Point(437, 545);
            this.lblFrom.Margin = new System.Windows.Forms.Padding(7, 0, 7, 0);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Size = new System.Drawing.Size(111, 25);
            this.lblFrom.TabIndex = 1;
            this.lblFrom.Text = "یافتن در خطا";
            // 
            // chkReplaceAll
            // 
            this.chkReplaceAll.AutoSize = true;
            this.chkReplaceAll.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chkReplaceAll.Location = new System.Drawing.Point(-27, 525);
            this.chkReplaceAll.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.chkReplaceAll.Name = "chkReplaceAll";
            this.chkReplaceAll.Size = new System.Drawing.Size(266, 28);
            this.chkReplaceAll.TabIndex = 0;
            this.chkReplaceAll.Text = "جایگزینی در همه متنها";
            this.chkReplaceAll.UseVisualStyleBackColor = true;
            // 
            // cmbTo
            // 
            this.cmbTo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTo.FormattingEnabled = true;
            this.cmbTo.Items.AddRange(new object[] {
            "هر متن",
            "فقط شماره خطا",
            "متن خطا",
            "حالت کوچک و بزرگ در متن خطا"});
            this.cmbTo.Location = new System.Drawing.Point(18, 579);
            this.cmbTo.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.cmbTo.Name = "cmbTo";
            this.cmbTo.Size = new System.Drawing.Size(360, 32);
            this.cmbTo.TabIndex = 1;
            // 
            // lblTo
            // 
            this.lblTo.AutoSize = true;
            this.lblTo.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblTo.Location = new System.Drawing.Point(250, 545);
            this.lblTo.Margin = new System.Windows.Forms.Padding(7, 0, 7, 0);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(111, 25);
            this.lblTo.TabIndex = 3;
            this.lblTo.Text = "یافتن در خطا";
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(192F, 192F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(1021, 1390);
            this.Controls.Add(this.chkReplaceAll);
            this.Controls.Add(this.cmbTo);
            this.Controls.Add(this.lblTo);
            this.Controls.Add(this.cmbErrorCode);
            this.Controls.Add(this.lblErrorCode);
            this.Controls.Add(this.btnSaveList);
            this.Controls.Add(this.btnReplace);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.cmbFind);
            this.Controls.Add(this.lblFind);
            this.Controls.Add(this.cmbFrom);
            this.Controls.Add(this.lblFrom);
            this.Controls.Add(this.chkSearchText);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.txtReplaceText);
            this.Controls.Add(this.lblReplaceText);
            this.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.Name = "MainForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.Text = "MainForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(MainForm_FormClosing);
            this.Load += new System.EventHandler(MainForm_Load);
            this.tabControl.ResumeLayout(false);
            this.tbLogFile.ResumeLayout(false);
            this.tbOther.ResumeLayout(false);
            this.tbOther.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
            
        }

        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tbLogFile;
        private System.Windows.Forms.ListView LogView;
        private System.Windows.Forms.TextBox txtReplaceText;
        private System.Windows.Forms.Label lblReplaceText;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Button btnReplace;
        private System.Windows.Forms.ComboBox cmbFrom;
        private System.Windows.Forms.Label lblFrom;
        private System.Windows.Forms.CheckBox chkReplaceAll;
        private System.Windows.Forms.Button btnSaveList;
        private System.Windows.Forms.ComboBox cmbFind;
        private System.Windows.Forms.Label lblFind;
        private System.Windows.Forms.CheckBox chkSearchText;
        private System.Windows.Forms.ComboBox cmbErrorCode;
        private System.Windows.Forms.Label lblErrorCode;
        private System.Windows.Forms.TabPage tbOther;
        private System.Windows.Forms.TextBox txtFinalList;
        private System.Windows.Forms.ComboBox cmbTo;
        private System.Windows.Forms.Label lblTo;
    }
}
